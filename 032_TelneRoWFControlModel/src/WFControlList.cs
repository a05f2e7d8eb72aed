/*
 * Holds WFControl nodes keyed by ID in a case-sensitive dictionary, unlike the case-insensitive
 * WFPropertyList; adding a control whose ID is already present replaces the old one.
 * ProbeAddControl checks that a control's type can be loaded and instantiated. It records any
 * failure on the control and in the global missing-reference list, and adds the control either
 * way. Copies differ in depth: the copy constructor keeps only ID and type, AppendControls uses
 * WFControl's copy constructors, and ToList clones deeply.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Mono.Cecil;

namespace TelneRo.WFControlModel
{
    public class WFControlList : IEnumerable<WFControl>
    {
        private Dictionary<string, WFControl> _Controls;

        #region Constructors and Properties ------------------------------------------------------
        public WFControlList()
        {
            _Controls = new Dictionary<string, WFControl>();
        }
        public WFControlList(int count)
        {
            _Controls = new Dictionary<string, WFControl>(count);
        }
        public WFControlList(WFControlList copy)
            : this(copy.Controls)
        {
        }
        /// <summary>
        /// Builds bare controls carrying only ID and Type; properties, children and names are not
        /// copied. Duplicate IDs in the input throw from Dictionary.Add, and a null collection
        /// gives an empty list.
        /// </summary>
        public WFControlList(ICollection<WFControl> controls)
        {
            _Controls = new Dictionary<string, WFControl>();
            if (controls != null)
            {
                foreach (WFControl control in controls)
                {
                    _Controls.Add(control.ID, new WFControl(control.ID, control.Type));
                }
            }
        }

        /// <summary>
        /// A live view of the dictionary values, not a snapshot.
        /// </summary>
        public ICollection<WFControl> Controls
        {
            get { return _Controls.Values; }
        }

        public int Count
        {
            get
            {
                if (_Controls != null)
                    return _Controls.Count;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Returns null for an unknown name; a null name throws from TryGetValue.
        /// </summary>
        public WFControl this[string name]
        {
            get
            {
                return Lookup(name);
            }
        }

        public IEnumerator<WFControl> GetEnumerator()
        {
            return _Controls.Values.GetEnumerator();
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return _Controls.Values.GetEnumerator();
        }
        #endregion

        #region Search/Add/Remove Methods --------------------------------------------------------

        public WFControl Lookup(String name)
        {
            WFControl wfc;
            if (_Controls.TryGetValue(name, out wfc))
            {
                return wfc;
            }
            return null;
        }

        /// <summary>
        /// A snapshot: later adds and removes do not show in it.
        /// </summary>
        public IList<WFControl> GetControlsAsList()
        {
            return new List<WFControl>(_Controls.Values);
        }

        // Useful for checking if there are property field conflicts
        public bool ContainsKey(string controlName)
        {
            if (String.IsNullOrEmpty(controlName))
            {
                throw new ArgumentNullException("Control name is null/empty");
            }
            return _Controls != null ? _Controls.ContainsKey(controlName) : false;
        }

        // Useful for checking if there are property field conflicts
        public bool ContainsKey(string controlName, StringComparison comparison)
        {
            if (String.IsNullOrEmpty(controlName))
            {
                throw new ArgumentNullException("Control name is null/empty");
            }

            if (_Controls != null)
                foreach (string id in _Controls.Keys)
                    if (id.Equals(controlName, comparison)) return true;

            return false;
        }

        /// <summary>
        /// The last add wins for a given ID.
        /// </summary>
        public void Add(WFControl control)
        {
            if (_Controls.ContainsKey(control.ID))
            {
                _Controls[control.ID] = control;
            }
            else
                _Controls.Add(control.ID, control);
        }

        /// <summary>
        /// Copies so that this list holds separate nodes. The shallow variant gets empty property
        /// lists, and both variants share children with the source.
        /// </summary>
        public void AppendControls(WFControlList controls, bool deepCopy)
        {
            foreach (WFControl wfc in controls)
            {
                if (deepCopy)
                {
                    this.Add(new WFControl(wfc, true));
                }
                else
                {
                    this.Add(new WFControl(wfc));
                }
            }
        }

        /// <summary>
        /// Checks in order that the assembly is found, the type resolves, and the prober can
        /// instantiate the type with no arguments. The first failing stage sets the control's
        /// ResolveState to that stage's flag, records the type as a missing reference and makes the
        /// result false. On success ResolveState is left as it was.
        /// </summary>
        public bool ProbeAddControl(WFControl control)
        {
            bool result = true;

            string typeQualifiedAssemblyName = ResNameMapper.FullQualifiedAssemblyNameToQualifiedAssemblyName(control.Type);

            Mono.Cecil.AssemblyDefinition assemblydef = ReflectionHelper.GlobalAssemblyManager.Singleton().FindAndLoadAssembly(typeQualifiedAssemblyName);

            if (assemblydef == null)
            {
                control.ResolveState = ReflectionHelper.ResolvingFlags.Unresolved;
                ReflectionHelper.GlobalParseData.Singleton().ParseInfos.AddMissingReference(control.Type, ReflectionHelper.ResolvingFlags.Unresolved);
                result = false;
            }
            else
            {
                Type addingType = ReflectionHelper.GlobalAssemblyManager.Singleton().GetType(control.Type);
                if (addingType == null)
                {
                    control.ResolveState = ReflectionHelper.ResolvingFlags.UnresovledDependecy;
                    ReflectionHelper.GlobalParseData.Singleton().ParseInfos.AddMissingReference(control.Type, ReflectionHelper.ResolvingFlags.UnresovledDependecy);
                    result = false;
                }
                else
                {
                    if (result)
                        if (!global::ReflectionHelper.AppDomainTypeProber.TypeProbe(addingType, new object[] { }, ReflectionHelper.GlobalAssemblyManager.Singleton().GetAssemblyPathes()))
                        {
                            control.ResolveState = ReflectionHelper.ResolvingFlags.InstantiationError;
                            ReflectionHelper.GlobalParseData.Singleton().ParseInfos.AddMissingReference(control.Type, ReflectionHelper.ResolvingFlags.InstantiationError);
                            result = false;
                        }
                }
            }

            // Added whatever the outcome, so callers tell failures apart by the return value or by
            // ResolveState.
            Add(control);

            return result;
        }

        public bool Remove(string controlName)
        {
            return _Controls.Remove(controlName);
        }

        // Override StringComparison Type
        public bool Remove(string controlName, StringComparison comparison)
        {
            foreach (string id in _Controls.Keys)
                if (id.Equals(controlName, comparison))
                    return _Controls.Remove(id);

            return false;
        }

        public void Clear()
        {
            if (_Controls != null)
            {
                _Controls.Clear();
            }
        }

        public List<WFControl> ToList()
        {
            List<WFControl> copy = new List<WFControl>();
            foreach (WFControl control in _Controls.Values)
            {
                // The cast assumes DeepClone keeps the WFControl type.
                copy.Add((WFControl)control.DeepClone());
            }
            return copy;
        }
        #endregion
    }
}
