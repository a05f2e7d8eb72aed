// Stand-in for the translation-memory engine (Garletor.LanguagePlatform.TranslationMemory): the
// field values a translation unit carries, by field name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Garletor.LanguagePlatform.TranslationMemory
{
    /// <summary>The kinds of field value; the add-ins cast their own kinds to these numbers.</summary>
    public enum FieldValueType
    {
        Unknown = 0,
        SingleString = 1,
        MultipleString = 2,
        DateTime = 3,
        SinglePicklist = 4,
        MultiplePicklist = 5,
        Integer = 6,
    }

    public class PicklistItem
    {
        public PicklistItem(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>The value(s) of one field.</summary>
    public abstract class FieldValue
    {
        protected FieldValue(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public abstract FieldValueType ValueType { get; }

        /// <summary>Adds a value given as text (a single-valued field takes it as its value);
        /// false when the text is no value of this kind.</summary>
        public abstract bool Add(string value);

        public abstract void Clear();

        /// <summary>The values as text, several joined by ", ".</summary>
        internal abstract IEnumerable<string> Texts { get; }

        public override string ToString()
        {
            return string.Join(", ", Texts);
        }

        internal static FieldValue Create(string name, FieldValueType type)
        {
            switch (type)
            {
                case FieldValueType.SingleString: return new SingleStringFieldValue(name, string.Empty);
                case FieldValueType.DateTime: return new DateTimeFieldValue(name, DateTime.MinValue);
                case FieldValueType.SinglePicklist: return new SinglePicklistFieldValue(name, null);
                case FieldValueType.MultiplePicklist: return new MultiplePicklistFieldValue(name, new PicklistItem[0]);
                case FieldValueType.Integer: return new IntFieldValue(name, 0);
                default: return new MultipleStringFieldValue(name, new string[0]);
            }
        }

        internal FieldValue Copy()
        {
            FieldValue copy = Create(Name, ValueType);
            copy.Clear();
            foreach (string text in Texts)
                copy.Add(text);
            return copy;
        }
    }

    public class SingleStringFieldValue : FieldValue
    {
        public SingleStringFieldValue(string name, string value) : base(name)
        {
            Value = value ?? string.Empty;
        }

        public string Value { get; set; }
        public override FieldValueType ValueType { get { return FieldValueType.SingleString; } }
        public override bool Add(string value) { Value = value; return true; }
        public override void Clear() { Value = string.Empty; }
        internal override IEnumerable<string> Texts { get { return Value.Length == 0 ? new string[0] : new[] { Value }; } }
    }

    public class MultipleStringFieldValue : FieldValue
    {
        public MultipleStringFieldValue(string name, IEnumerable<string> values) : base(name)
        {
            Values = new List<string>(values ?? new string[0]);
        }

        public List<string> Values { get; private set; }
        public override FieldValueType ValueType { get { return FieldValueType.MultipleString; } }
        public override bool Add(string value) { if (!Values.Contains(value)) Values.Add(value); return true; }
        public override void Clear() { Values.Clear(); }
        internal override IEnumerable<string> Texts { get { return Values; } }
    }

    public class IntFieldValue : FieldValue
    {
        public IntFieldValue(string name, int value) : base(name)
        {
            Value = value;
        }

        public int Value { get; set; }
        public override FieldValueType ValueType { get { return FieldValueType.Integer; } }

        public override bool Add(string value)
        {
            int number;
            if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return false;
            Value = number;
            return true;
        }

        public override void Clear() { Value = 0; }
        internal override IEnumerable<string> Texts { get { return new[] { Value.ToString(CultureInfo.InvariantCulture) }; } }
    }

    public class DateTimeFieldValue : FieldValue
    {
        public DateTimeFieldValue(string name, DateTime value) : base(name)
        {
            Value = value;
        }

        public DateTime Value { get; set; }
        public override FieldValueType ValueType { get { return FieldValueType.DateTime; } }

        public override bool Add(string value)
        {
            DateTime date;
            if (!DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out date))
                return false;
            Value = date;
            return true;
        }

        public override void Clear() { Value = DateTime.MinValue; }
        internal override IEnumerable<string> Texts { get { return new[] { Value.ToString("o", CultureInfo.InvariantCulture) }; } }
    }

    public class SinglePicklistFieldValue : FieldValue
    {
        public SinglePicklistFieldValue(string name, PicklistItem value) : base(name)
        {
            Value = value;
        }

        public PicklistItem Value { get; set; }
        public override FieldValueType ValueType { get { return FieldValueType.SinglePicklist; } }
        public override bool Add(string value) { Value = new PicklistItem(value); return true; }
        public override void Clear() { Value = null; }
        internal override IEnumerable<string> Texts { get { return Value == null ? new string[0] : new[] { Value.Name }; } }
    }

    public class MultiplePicklistFieldValue : FieldValue
    {
        public MultiplePicklistFieldValue(string name, IEnumerable<PicklistItem> values) : base(name)
        {
            Values = new List<PicklistItem>(values ?? new PicklistItem[0]);
        }

        public List<PicklistItem> Values { get; private set; }
        public override FieldValueType ValueType { get { return FieldValueType.MultiplePicklist; } }

        public override bool Add(string value)
        {
            if (!Values.Any(v => v.Name == value))
                Values.Add(new PicklistItem(value));
            return true;
        }

        public override void Clear() { Values.Clear(); }
        internal override IEnumerable<string> Texts { get { return Values.Select(v => v.Name); } }
    }

    /// <summary>Field values by name; names are compared without case.</summary>
    public class FieldValues : IEnumerable<FieldValue>
    {
        private readonly List<FieldValue> _values = new List<FieldValue>();

        public FieldValues()
        {
        }

        /// <summary>A copy of other, with copies of its values.</summary>
        public FieldValues(FieldValues other)
        {
            if (other != null)
            {
                foreach (FieldValue value in other)
                    _values.Add(value.Copy());
            }
        }

        public int Count
        {
            get { return _values.Count; }
        }

        /// <summary>Adds value, or replaces the value of the same name.</summary>
        public void Add(FieldValue value)
        {
            int index = _values.FindIndex(v => SameName(v.Name, value.Name));
            if (index >= 0)
                _values[index] = value;
            else
                _values.Add(value);
        }

        public bool Exists(string name)
        {
            return Lookup(name) != null;
        }

        public FieldValue Lookup(string name)
        {
            return _values.FirstOrDefault(v => SameName(v.Name, name));
        }

        /// <summary>The value of name, when it is of type.</summary>
        public FieldValue Lookup(string name, FieldValueType type)
        {
            FieldValue value = Lookup(name);
            return value != null && value.ValueType == type ? value : null;
        }

        public FieldValue LookupOrCreate(string name, FieldValueType type)
        {
            FieldValue value = Lookup(name);
            if (value == null)
            {
                value = FieldValue.Create(name, type);
                _values.Add(value);
            }
            return value;
        }

        public void Clear()
        {
            _values.Clear();
        }

        public IEnumerator<FieldValue> GetEnumerator()
        {
            return _values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _values.GetEnumerator();
        }

        private static bool SameName(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
