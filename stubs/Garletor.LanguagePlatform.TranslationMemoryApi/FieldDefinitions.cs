// Stand-in for the translation-memory engine's API (Garletor.LanguagePlatform.TranslationMemoryApi):
// the fields a memory defines, and what a caller may ask to be fetched with server objects (the
// stand-in always has all of it at hand).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Garletor.LanguagePlatform.TranslationMemory;

namespace Garletor.LanguagePlatform.TranslationMemoryApi
{
    public class FieldDefinition
    {
        public FieldDefinition(string name, FieldValueType valueType)
        {
            Name = name;
            ValueType = valueType;
            PicklistItemNames = new List<string>();
        }

        public string Name { get; private set; }
        public FieldValueType ValueType { get; private set; }
        /// <summary>The items of a picklist field.</summary>
        public List<string> PicklistItemNames { get; private set; }

        public bool IsPicklist
        {
            get { return ValueType == FieldValueType.SinglePicklist || ValueType == FieldValueType.MultiplePicklist; }
        }

        /// <summary>The items of a picklist field as items; adding one adds its name.</summary>
        public PicklistItemCollection PicklistItems
        {
            get { return new PicklistItemCollection(PicklistItemNames); }
        }
    }

    public class PicklistItemCollection : IEnumerable<PicklistItem>
    {
        private readonly List<string> _names;

        internal PicklistItemCollection(List<string> names)
        {
            _names = names;
        }

        public void Add(PicklistItem item)
        {
            _names.Add(item.Name);
        }

        public IEnumerator<PicklistItem> GetEnumerator()
        {
            return _names.Select(n => new PicklistItem(n)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class FieldDefinitionCollection : IEnumerable<FieldDefinition>
    {
        private readonly List<FieldDefinition> _definitions = new List<FieldDefinition>();

        public int Count
        {
            get { return _definitions.Count; }
        }

        public FieldDefinition this[int index]
        {
            get { return _definitions[index]; }
        }

        public FieldDefinition this[string name]
        {
            get { return _definitions.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public void Add(FieldDefinition definition)
        {
            _definitions.Add(definition);
        }

        public void RemoveAt(int index)
        {
            _definitions.RemoveAt(index);
        }

        public IEnumerator<FieldDefinition> GetEnumerator()
        {
            return _definitions.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _definitions.GetEnumerator();
        }

        /// <summary>Whether value belongs to a field defined here, of its kind.</summary>
        internal bool Defines(FieldValue value)
        {
            FieldDefinition definition = this[value.Name];
            return definition != null && definition.ValueType == value.ValueType;
        }
    }

    [Flags]
    public enum TranslationMemoryProperties
    {
        None = 0,
        PersonalInfo = 1,
        ProjectSettings = 2,
        TranslationMemoryDefinition = 4,
        BasicStatistics = 8,
        FieldValues = 16,
        LanguageDirections = 32,
    }

    [Flags]
    public enum ContainerProperties
    {
        None = 0,
    }

    [Flags]
    public enum DatabaseServerProperties
    {
        None = 0,
    }
}
