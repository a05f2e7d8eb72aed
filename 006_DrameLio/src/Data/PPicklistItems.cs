/*
 * An ordered collection of picklist items, in which the Add methods keep names unique, and IDs
 * unique where they are set. Items can be found by name, by ID or by position. The collection
 * saves itself as a PickListItems element holding one element per item. Load adds one item for
 * each PickListItem element it meets, taking its name attribute, until the closing PickListItems
 * tag.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DrameLio.Contracts;

namespace DrameLio.Data;

public class PPicklistItems : IEnumerable<PPicklistItem>, IBaseSetup
{
    public PPicklistItems()
    {
        _pickList = new List<PPicklistItem>();
    }

    /// <summary>
    /// Makes a deep copy by rebuilding each item through its own copy constructor, so later changes
    /// to this copy do not reach other. With a null other the internal list stays null, and Count
    /// then reports 0.
    /// </summary>
    public PPicklistItems(PPicklistItems other)
    {
        if (other != null)
        {
            _pickList = new List<PPicklistItem>();
            foreach (var item in other._pickList)
            {
                _pickList.Add(new PPicklistItem(item));
            }
        }
    }

    /// <summary>
    /// Two collections are equal when they have the same runtime type and the same items in the
    /// same order, compared with PPicklistItem.Equals. The same names in a different order are not
    /// equal.
    /// </summary>
    public override bool Equals(object obj)
    {
        if ((obj == null) || obj.GetType() != GetType())
        {
            return false;
        }
        var picklistItems = obj as PPicklistItems;
        if (_pickList.Count != picklistItems._pickList.Count)
        {
            return false;
        }
        for (var i = 0; i < _pickList.Count; i++)
        {
            if (_pickList[i].Equals(picklistItems[i]))
            {
                continue;
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown name. The int indexer, by contrast, throws
    /// ArgumentOutOfRangeException for an index outside the list.
    /// </summary>
    public PPicklistItem this[string name] => Lookup(name);

    public PPicklistItem this[int index] => _pickList[index];

    public int Count
    {
        get
        {
            if (_pickList != null)
            {
                return _pickList.Count;
            }
            return 0;
        }
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return _pickList.GetEnumerator();
    }

    public IEnumerator<PPicklistItem> GetEnumerator()
    {
        return _pickList.GetEnumerator();
    }

    public PPicklistItem Lookup(string name)
    {
        foreach (var picklistItem in _pickList)
        {
            // Matches exactly and case-sensitively; the first item with that name wins.
            if (picklistItem.Name != name)
            {
                continue;
            }
            return picklistItem;
        }
        return null;
    }

    public PPicklistItem Lookup(int id)
    {
        foreach (var picklistItem in _pickList)
        {
            // Items without an ID never match an id search.
            if (picklistItem.ID.HasValue && picklistItem.ID == id)
            {
                return picklistItem;
            }
        }
        return null;
    }

    public bool Contains(string name)
    {
        return !(Lookup(name) == null);
    }

    public bool Contains(PPicklistItem item)
    {
        // Matches by name only; the item's ID is not considered.
        return Contains(item.Name);
    }

    public PPicklistItem Add(string itemName)
    {
        if (Lookup(itemName) != null)
        {
            throw new Exception("Duplicate Picklist item");
        }
        var picklistItem = new PPicklistItem(itemName);
        _pickList.Add(picklistItem);
        return picklistItem;
    }

    /// <summary>
    /// Rejects a name that is already present and, when the item has an ID, an ID that is already
    /// present. An item without an ID is checked by name alone.
    /// </summary>
    public void Add(PPicklistItem plItem)
    {
        if (Lookup(plItem.Name) != null)
        {
            throw new Exception("Item already exists");
        }
        if (plItem.ID.HasValue && Lookup(plItem.ID.Value) != null)
        {
            throw new Exception("Item already exists");
        }
        _pickList.Add(plItem);
    }

    public void Clear()
    {
        _pickList.Clear();
    }

    public List<string> GetNames()
    {
        var strList = new List<string>(_pickList.Count);
        foreach (var picklistItem in _pickList)
        {
            strList.Add(picklistItem.Name);
        }
        return strList;
    }

    /// <summary>
    /// Does not clear first, so loading into a non-empty collection appends, and a name that is
    /// already present throws from Add. Returns true once the loop ends.
    /// </summary>
    public bool Load(XmlTextReader xmlTextReader)
    {
        var flag = true;
        while (xmlTextReader.Read())
        {
            if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name.Equals("PickListItem"))
            {
                // A PickListItem without a name attribute produces an item with a null name.
                var attribute = xmlTextReader.GetAttribute("name");
                Add(new PPicklistItem(attribute));
            }
            if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("PickListItems"))
            {
                break;
            }
        }
        return flag;
    }

    /// <summary>
    /// Each item writes its own element inside PickListItems, in list order, and Load restores that
    /// order.
    /// </summary>
    public bool Save(XmlTextWriter xmlTextWriter)
    {
        xmlTextWriter.WriteStartElement("PickListItems");
        foreach (var picklistItem in _pickList)
        {
            picklistItem.Save(xmlTextWriter);
        }
        xmlTextWriter.WriteEndElement();
        return true;
    }

    private List<PPicklistItem> _pickList;
}
