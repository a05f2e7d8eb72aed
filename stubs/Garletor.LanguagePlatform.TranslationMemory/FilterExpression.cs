// Stand-in for the translation-memory engine (Garletor.LanguagePlatform.TranslationMemory): filter
// expressions over the field values of a unit. A field is one of the unit's own values by name, or
// one of the system fields: chd, chu (changed on / by), usd, usu (used on / by), usc (use count),
// crd, cru (created on / by), src, trg (source / target text), sourceplainlength,
// targetplainlength, sourcetagcount, targettagcount.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Garletor.LanguagePlatform.Core;

namespace Garletor.LanguagePlatform.TranslationMemory
{
    public abstract class FilterExpression
    {
        /// <summary>Whether the expression takes the unit.</summary>
        internal abstract bool Evaluate(TranslationUnit unit);

        internal static bool Evaluate(FilterExpression expression, TranslationUnit unit)
        {
            return expression == null || expression.Evaluate(unit);
        }
    }

    /// <summary>Left op Right for And and Or; Not Right.</summary>
    public class ComposedExpression : FilterExpression
    {
        public enum Operator
        {
            And = 0,
            Or = 1,
            Not = 2,
        }

        public ComposedExpression(FilterExpression left, Operator op, FilterExpression right)
        {
            Left = left;
            Op = op;
            Right = right;
        }

        public FilterExpression Left { get; private set; }
        public Operator Op { get; private set; }
        public FilterExpression Right { get; private set; }

        internal override bool Evaluate(TranslationUnit unit)
        {
            switch (Op)
            {
                case Operator.Not:
                    return !Evaluate(Right, unit);
                case Operator.Or:
                    return Evaluate(Left, unit) || Evaluate(Right, unit);
                default:
                    return Evaluate(Left, unit) && Evaluate(Right, unit);
            }
        }
    }

    /// <summary>The unit's value of the field named by Value compared with Value.</summary>
    public class AtomicExpression : FilterExpression
    {
        /// <summary>The add-ins cast their own operators to these numbers.</summary>
        public enum Operator
        {
            Equal = 1,
            Smaller = 2,
            SmallerEqual = 3,
            Greater = 4,
            GreaterEqual = 5,
            NotEqual = 6,
            Contains = 7,
            Matches = 8,
        }

        public AtomicExpression(FieldValue value, Operator op)
        {
            Value = value;
            Op = op;
        }

        public FieldValue Value { get; private set; }
        public Operator Op { get; private set; }

        internal override bool Evaluate(TranslationUnit unit)
        {
            List<string> actual = UnitValues(unit, Value.Name);
            if (actual == null)
                return Op == Operator.NotEqual;
            List<string> wanted = Value.Texts.ToList();

            switch (Value.ValueType)
            {
                case FieldValueType.Integer:
                case FieldValueType.DateTime:
                    if (actual.Count == 0 || wanted.Count == 0)
                        return Op == Operator.NotEqual;
                    return Compare(Order(actual[0], wanted[0], Value.ValueType));
                case FieldValueType.SingleString:
                case FieldValueType.SinglePicklist:
                    string one = actual.Count > 0 ? actual[0] : string.Empty;
                    string other = wanted.Count > 0 ? wanted[0] : string.Empty;
                    if (Op == Operator.Contains)
                        return one.IndexOf(other, StringComparison.OrdinalIgnoreCase) >= 0;
                    if (Op == Operator.Matches)
                        return Regex.IsMatch(one, other);
                    return Compare(string.Compare(one, other, StringComparison.OrdinalIgnoreCase));
                default:
                    // Several values: equal when the unit has each of them.
                    bool all = wanted.All(w => actual.Any(a => string.Equals(a, w, StringComparison.OrdinalIgnoreCase)));
                    if (Op == Operator.Contains)
                        return wanted.All(w => actual.Any(a => a.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0));
                    if (Op == Operator.Matches)
                        return wanted.All(w => actual.Any(a => Regex.IsMatch(a, w)));
                    return Op == Operator.NotEqual ? !all : all;
            }
        }

        private bool Compare(int order)
        {
            switch (Op)
            {
                case Operator.Smaller: return order < 0;
                case Operator.SmallerEqual: return order <= 0;
                case Operator.Greater: return order > 0;
                case Operator.GreaterEqual: return order >= 0;
                case Operator.NotEqual: return order != 0;
                default: return order == 0;
            }
        }

        private static int Order(string actual, string wanted, FieldValueType type)
        {
            long na, nw;
            if (type == FieldValueType.Integer && long.TryParse(actual, NumberStyles.Integer, CultureInfo.InvariantCulture, out na)
                && long.TryParse(wanted, NumberStyles.Integer, CultureInfo.InvariantCulture, out nw))
                return na.CompareTo(nw);
            DateTime a, w;
            if (type == FieldValueType.DateTime && DateTime.TryParse(actual, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out a)
                && DateTime.TryParse(wanted, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out w))
                // A date without a time of day compares by the day.
                return w.TimeOfDay == TimeSpan.Zero ? a.Date.CompareTo(w.Date) : a.CompareTo(w);
            return string.Compare(actual, wanted, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The unit's values of the field as text; null when the unit has no such field.</summary>
        private static List<string> UnitValues(TranslationUnit unit, string name)
        {
            SystemFields system = unit.SystemFields;
            switch (name.ToLowerInvariant())
            {
                case "chd": return Date(system.ChangeDate);
                case "chu": return new List<string> { system.ChangeUser ?? string.Empty };
                case "usd": return Date(system.UseDate);
                case "usu": return new List<string> { system.UseUser ?? string.Empty };
                case "usc": return Number(system.UseCount);
                case "crd": return Date(system.CreationDate);
                case "cru": return new List<string> { system.CreationUser ?? string.Empty };
                case "src": return new List<string> { unit.SourceSegment.ToPlain() };
                case "trg": return new List<string> { unit.TargetSegment.ToPlain() };
                case "sourceplainlength": return Number(unit.SourceSegment.ToPlain().Length);
                case "targetplainlength": return Number(unit.TargetSegment.ToPlain().Length);
                case "sourcetagcount": return Number(unit.SourceSegment.Elements.Count(e => e is Tag));
                case "targettagcount": return Number(unit.TargetSegment.Elements.Count(e => e is Tag));
            }
            FieldValue value = unit.FieldValues.Lookup(name);
            return value == null ? null : value.Texts.ToList();
        }

        private static List<string> Date(DateTime date)
        {
            return new List<string> { date.ToString("o", CultureInfo.InvariantCulture) };
        }

        private static List<string> Number(int number)
        {
            return new List<string> { number.ToString(CultureInfo.InvariantCulture) };
        }
    }
}
