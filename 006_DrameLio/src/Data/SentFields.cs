/*
 * An ordered list of field values, each recording whether the field with a given ID is sent.
 * Values are added one at a time, reordered with MoveUpDown, and looked up by position or ID.
 * Cloning is deep and goes through each value's own Clone. Save nests the values in
 * SentFieldsOptions, SentFieldsOption and SentFieldValues elements. Load clears the list and reads
 * back each non-empty SentFieldValue, handing its content to SentFieldsFieldValue.Load. Equality
 * compares the values pairwise by position.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DrameLio.Contracts;

namespace DrameLio.Data;

public class SentFields : ISentFields, IEnumerable<ISentFieldsFieldValue>, IBaseSetup, ICloneable
{
    public SentFields()
    {
        _fieldsFieldValues = new List<ISentFieldsFieldValue>();
    }

    /// <summary>
    /// Each value is cloned, so editing the new list's values leaves the source's values untouched.
    /// </summary>
    public SentFields(SentFields copy)
    {
        _fieldsFieldValues = new List<ISentFieldsFieldValue>();
        foreach (var fieldsFieldValue in copy._fieldsFieldValues)
        {
            _fieldsFieldValues.Add((ISentFieldsFieldValue)fieldsFieldValue.Clone());
        }
    }

    /// <summary>
    /// Both null, or the same instance, counts as equal. Otherwise the counts must match, and each
    /// pair at the same index must be equal under SentFieldsFieldValue's == operator. Values of
    /// another ISentFieldsFieldValue type are cast with as and so are compared as null.
    /// </summary>
    public static bool operator ==(SentFields a, SentFields b)
    {
        if (ReferenceEquals(a, b))
        {
            return true;
        }
        if (a is null || b is null)
        {
            return false;
        }
        if (a.GetFieldCount() != b.GetFieldCount())
        {
            return false;
        }
        for (var fieldIndex = 0; fieldIndex < a.GetFieldCount(); fieldIndex++)
        {
            var sentFieldsIndexValue = a.GetFieldValue(fieldIndex) as SentFieldsFieldValue;
            var sentFieldsIndexValue2 = b.GetFieldValue(fieldIndex) as SentFieldsFieldValue;
            if (sentFieldsIndexValue != sentFieldsIndexValue2)
            {
                return false;
            }
        }
        return true;
    }

    public static bool operator !=(SentFields a, SentFields b)
    {
        return !(a == b);
    }

    /// <summary>
    /// Follows the same pairwise rule as operator ==, but additionally requires the runtime types
    /// to match exactly.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (GetType() != obj.GetType())
        {
            return false;
        }
        var p = obj as SentFields;
        if (p is null)
        {
            return false;
        }
        if (GetFieldCount() != p.GetFieldCount())
        {
            return false;
        }
        for (var fieldIndex = 0; fieldIndex < p.GetFieldCount(); fieldIndex++)
        {
            var sentFieldsIndexValue = GetFieldValue(fieldIndex) as SentFieldsFieldValue;
            var sentFieldsIndexValue2 = p.GetFieldValue(fieldIndex) as SentFieldsFieldValue;
            if (sentFieldsIndexValue != sentFieldsIndexValue2)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Null is rejected. Duplicate IDs are not checked, so GetFieldValue(string) finds only the
    /// first of them.
    /// </summary>
    public void AddFieldValue(ISentFieldsFieldValue fieldValue)
    {
        if (fieldValue == null)
        {
            throw new ArgumentNullException();
        }
        _fieldsFieldValues.Add(fieldValue);
    }

    public int GetFieldCount()
    {
        if (_fieldsFieldValues == null)
        {
            return 0;
        }
        return _fieldsFieldValues.Count;
    }

    /// <summary>
    /// Valid indexes run from 0 to count minus 1; anything else throws IndexOutOfRangeException.
    /// </summary>
    public ISentFieldsFieldValue GetFieldValue(int index)
    {
        if (index < 0 || index >= GetFieldCount())
        {
            throw new IndexOutOfRangeException();
        }
        if (_fieldsFieldValues == null)
        {
            return null;
        }
        return _fieldsFieldValues[index];
    }

    /// <summary>
    /// Matches the ID exactly and case-sensitively, and returns null when no value has that ID.
    /// </summary>
    public ISentFieldsFieldValue GetFieldValue(string id)
    {
        if (string.IsNullOrEmpty(id))
        {
            throw new ArgumentNullException();
        }
        foreach (var fieldsFieldValue in _fieldsFieldValues)
        {
            if (!(fieldsFieldValue.ID == id))
            {
                continue;
            }
            return fieldsFieldValue;
        }
        return null;
    }

    public void ClearFieldValues()
    {
        _fieldsFieldValues.Clear();
    }

    /// <summary>
    /// Swaps the value with its neighbour. For [A,B,C] at index 1, up gives [B,A,C] and down gives
    /// [A,C,B]. Moving the first item up or the last item down does nothing. An index outside the
    /// list throws from the list indexer.
    /// </summary>
    public void MoveUpDown(int index, bool up)
    {
        var sentFieldsFieldValue = _fieldsFieldValues[index];
        if (up && index > 0)
        {
            _fieldsFieldValues[index] = _fieldsFieldValues[index - 1];
            _fieldsFieldValues[index - 1] = sentFieldsFieldValue;
            return;
        }
        if (!up && index < _fieldsFieldValues.Count - 1)
        {
            _fieldsFieldValues[index] = _fieldsFieldValues[index + 1];
            _fieldsFieldValues[index + 1] = sentFieldsFieldValue;
        }
    }

    /// <summary>
    /// The ID must be present. For an unknown ID, GetFieldValue returns null and reading Sent on it
    /// throws NullReferenceException.
    /// </summary>
    public bool IsSent(string id)
    {
        return GetFieldValue(id).Sent;
    }

    public IEnumerator<ISentFieldsFieldValue> GetEnumerator()
    {
        return _fieldsFieldValues.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return _fieldsFieldValues.GetEnumerator();
    }

    private void LoadFieldValues(XmlTextReader xmlTextReader)
    {
        while (xmlTextReader.Read())
        {
            var nodeType = xmlTextReader.NodeType;
            // Self-closing SentFieldValue elements are skipped. The name and type attributes are
            // read here, before Load moves the reader into the element's content.
            if (nodeType == XmlNodeType.Element && !xmlTextReader.IsEmptyElement && xmlTextReader.Name.Equals("SentFieldValue"))
            {
                var id = xmlTextReader.GetAttribute("name");
                var type = xmlTextReader.GetAttribute("type");
                var sentFieldsFieldValue = new SentFieldsFieldValue(id, type);
                sentFieldsFieldValue.Load(xmlTextReader);
                _fieldsFieldValues.Add(sentFieldsFieldValue);
            }
            // Stops at the end of SentFieldValues, so the caller's loop can continue to the
            // closing SentFieldsOptions tag.
            if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("SentFieldValues"))
            {
                break;
            }
        }
    }

    /// <summary>
    /// Clears the existing values first, so a load replaces the list rather than appending to it.
    /// Only a non-empty SentFieldValues element is read, and the SentFieldsOption wrapper is passed
    /// over. Returns true once the closing SentFieldsOptions tag or the end of input is reached.
    /// </summary>
    public bool Load(XmlTextReader xmlTextReader)
    {
        var flag = true;
        var elementName = string.Empty;
        ClearFieldValues();
        while (xmlTextReader.Read())
        {
            var nodeType = xmlTextReader.NodeType;
            if (nodeType == XmlNodeType.Element)
            {
                elementName = xmlTextReader.Name;
                if (!xmlTextReader.IsEmptyElement && elementName.Equals("SentFieldValues"))
                {
                    LoadFieldValues(xmlTextReader);
                }
            }
            if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("SentFieldsOptions"))
            {
                break;
            }
        }
        return flag;
    }

    public bool Save(XmlTextWriter xmlTextWriter)
    {
        var flag = true;
        // Three nested elements are opened here and closed in reverse order. Load looks only for
        // the innermost one and for the outer closing tag.
        xmlTextWriter.WriteStartElement("SentFieldsOptions");
        xmlTextWriter.WriteStartElement("SentFieldsOption");
        xmlTextWriter.WriteStartElement("SentFieldValues");
        foreach (var fieldsFieldValue in _fieldsFieldValues)
        {
            fieldsFieldValue.Save(xmlTextWriter);
        }
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteEndElement();
        xmlTextWriter.WriteEndElement();
        return flag;
    }

    public object Clone()
    {
        return new SentFields(this);
    }

    private List<ISentFieldsFieldValue> _fieldsFieldValues;
}
