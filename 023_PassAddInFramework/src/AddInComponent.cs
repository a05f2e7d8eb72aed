using System;
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    /// <summary>
    /// Abstract base class for all add-in components.
    /// </summary>
    [Serializable]
    public abstract class AddInComponent : MarshalByRefObject
    {
        /// <summary>
        /// Index of the owning add-in, passed to AddInManager so that RequestComponent resolves
        /// sibling components of the same add-in.
        /// </summary>
        internal int _addInIndex;
        private AppDomain _defaultDomain;

        /// <summary>
        /// Internal so that only the framework assigns the index and derived add-ins cannot rebind
        /// a component to another add-in.
        /// </summary>
        internal int AddInIndex
        {
            get { return _addInIndex; }
            set { _addInIndex = value; }
        }

        /// <summary>
        /// Application domain recorded by the framework for this component; it is only stored and
        /// read here.
        /// </summary>
        internal AppDomain DefaultDomain
        {
            get { return _defaultDomain; }
            set { _defaultDomain = value; }
        }

        /// <summary>
        /// Gets the PAIAddIn object of the parent's add-in instance.
        /// Use this object to get information about Elnemex's components.
        /// </summary>
        public CPAIAddIn PAIAddIn
        {
            get { return _paiaddIn; }
            internal set { _paiaddIn = value; }
        }

        /// <summary>
        /// Host tool services handed in by the framework; null until the framework assigns them.
        /// </summary>
        public CPAIApplicationTools ApplicationTools
        {
            get { return _appTools; }
            internal set { _appTools = value; }
        }

        /// <summary>
        /// Returns the proxy object of the requested component type.
        /// </summary>
        /// <typeparam name="T">The requested component type.</typeparam>
        /// <returns>The component's proxy object.</returns>
        protected T RequestComponent<T>()
            where T: AddInComponent
        {
            return AddInManager.RequestAddInComponent<T>(_addInIndex);
        }

        /// <summary>
        /// Occurs when this component has been created.
        /// </summary>
        public event EventHandler<EventArgs> ComponentCreated;

        /// <summary>
        /// Raised by the framework once the component exists; handlers receive this component as
        /// sender and a null EventArgs.
        /// </summary>
        internal void OnComponentCreated()
        {
            // Checked so that a component with no subscribers does not throw when created.
            if (ComponentCreated != null)
            {
                ComponentCreated(this, null);
            }
        }

        private CPAIAddIn _paiaddIn;
        private CPAIApplicationTools _appTools;
    }
}
