// Stand-in for the other desktop host's settings (Garletor.Core.Settings): a bundle of groups of
// named settings, kept in memory. A setting read from XML holds its text and is converted to the
// type it is read as; a bundle made with a parent reads the parent's value where it has none.
// XML form: <SettingsBundle><SettingsGroup Id="G"><Setting Id="S">value</Setting>...</SettingsGroup></SettingsBundle>
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Garletor.Core.Settings
{
    public interface ISettingsBundle
    {
        ISettingsGroup GetSettingsGroup(string id);
        T GetSettingsGroup<T>() where T : SettingsGroup, new();
        T GetSettingsGroup<T>(string id) where T : SettingsGroup, new();
        IEnumerable<string> GetSettingsGroupIds();
        bool ContainsSettingsGroup(string id);
    }

    public interface ISettingsGroup
    {
        string Id { get; }
        Setting<T> GetSetting<T>(string id);
        Setting<T> GetSetting<T>(string id, T defaultValue);
        void ImportSettings(ISettingsGroup other);
        /// <summary>Host side: the ids of the settings the group holds.</summary>
        IEnumerable<string> GetSettingIds();
    }

    public class Setting<T>
    {
        private readonly SettingsGroup _group;
        private readonly string _id;
        private readonly T _default;

        internal Setting(SettingsGroup group, string id, T defaultValue)
        {
            _group = group;
            _id = id;
            _default = defaultValue;
        }

        public T Value
        {
            get
            {
                object value;
                return _group.TryGetValue(_id, out value) ? SettingsBundle.Convert<T>(value, _default) : _default;
            }
            set { _group.Values[_id] = value; }
        }

        public static implicit operator T(Setting<T> setting)
        {
            return setting.Value;
        }
    }

    /// <summary>A group of settings; typed groups derive from it and read their settings by id.</summary>
    public class SettingsGroup : ISettingsGroup
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        internal SettingsBundle Bundle;

        public string Id { get; internal set; }

        internal bool TryGetValue(string id, out object value)
        {
            if (Values.TryGetValue(id, out value))
                return true;
            SettingsBundle parent = Bundle?.Parent;
            return parent != null && parent.ContainsSettingsGroup(Id) && ((SettingsGroup)parent.GetSettingsGroup(Id)).TryGetValue(id, out value);
        }

        public Setting<T> GetSetting<T>(string id)
        {
            return new Setting<T>(this, id, default(T));
        }

        public Setting<T> GetSetting<T>(string id, T defaultValue)
        {
            return new Setting<T>(this, id, defaultValue);
        }

        public void ImportSettings(ISettingsGroup other)
        {
            SettingsGroup group = (SettingsGroup)other;
            foreach (KeyValuePair<string, object> pair in group.Values)
                Values[pair.Key] = pair.Value;
        }

        public IEnumerable<string> GetSettingIds()
        {
            return Values.Keys.ToList();
        }
    }

    /// <summary>Host side: the bundle.</summary>
    public class SettingsBundle : ISettingsBundle
    {
        private readonly Dictionary<string, SettingsGroup> _groups = new Dictionary<string, SettingsGroup>();

        public SettingsBundle(ISettingsBundle parent = null)
        {
            Parent = parent as SettingsBundle;
        }

        internal SettingsBundle Parent { get; private set; }

        private T Group<T>(string id) where T : SettingsGroup, new()
        {
            SettingsGroup group;
            if (!_groups.TryGetValue(id, out group) || !(group is T))
            {
                T typed = new T { Id = id, Bundle = this };
                if (group != null)
                    typed.ImportSettings(group);
                _groups[id] = group = typed;
            }
            return (T)group;
        }

        public ISettingsGroup GetSettingsGroup(string id)
        {
            SettingsGroup group;
            return _groups.TryGetValue(id, out group) ? group : Group<SettingsGroup>(id);
        }

        public T GetSettingsGroup<T>() where T : SettingsGroup, new()
        {
            return Group<T>(typeof(T).Name);
        }

        public T GetSettingsGroup<T>(string id) where T : SettingsGroup, new()
        {
            return Group<T>(id);
        }

        public IEnumerable<string> GetSettingsGroupIds()
        {
            return _groups.Keys.ToList();
        }

        public bool ContainsSettingsGroup(string id)
        {
            return _groups.ContainsKey(id);
        }

        /// <summary>A value as T: text (from XML) is parsed, XML text deserialized.</summary>
        internal static T Convert<T>(object value, T defaultValue)
        {
            if (value is T)
                return (T)value;
            string text = value as string;
            if (text == null)
                return defaultValue;
            try
            {
                if (text.StartsWith("<", StringComparison.Ordinal))
                {
                    using (StringReader reader = new StringReader(text))
                        return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
                }
                return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(text);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>A value as text: primitives as they are, others as XML.</summary>
        internal static string ToText(object value)
        {
            if (value == null)
                return "";
            if (value is string || value.GetType().IsPrimitive || value is Enum || value is DateTime || value is Guid)
                return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            try
            {
                using (StringWriter writer = new StringWriter(CultureInfo.InvariantCulture))
                {
                    new XmlSerializer(value.GetType()).Serialize(XmlWriter.Create(writer, new XmlWriterSettings { OmitXmlDeclaration = true }), value);
                    return writer.ToString();
                }
            }
            catch (InvalidOperationException)
            {
                return value.ToString();
            }
        }

        public XElement ToXml()
        {
            return new XElement("SettingsBundle", _groups.Values.Select(g => new XElement("SettingsGroup", new XAttribute("Id", g.Id),
                g.Values.Select(v => new XElement("Setting", new XAttribute("Id", v.Key), ToText(v.Value))))));
        }

        public static SettingsBundle FromXml(XElement root, ISettingsBundle parent)
        {
            SettingsBundle bundle = new SettingsBundle(parent);
            foreach (XElement group in root.Elements("SettingsGroup"))
            {
                SettingsGroup settings = (SettingsGroup)bundle.GetSettingsGroup((string)group.Attribute("Id"));
                foreach (XElement setting in group.Elements("Setting"))
                    settings.Values[(string)setting.Attribute("Id")] = setting.HasElements ? string.Concat(setting.Nodes()) : setting.Value;
            }
            return bundle;
        }
    }

    public static class SettingsUtil
    {
        public static ISettingsBundle DeserializeSettingsBundle(XmlReader reader, ISettingsBundle parent)
        {
            XElement root = XElement.Load(reader);
            if (root.Name != "SettingsBundle")
                throw new XmlException("No settings bundle: <" + root.Name + ">.");
            return SettingsBundle.FromXml(root, parent);
        }
    }
}
