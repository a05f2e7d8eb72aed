/*
 * Holds translation memories in a list that is keyed by each memory's Id and also reachable by
 * position, and reads and writes them as a TranslationMemories element of the configuration XML.
 * The list order matters: it is what Save writes, what the index-based getters and removals
 * address, what MoveUp and MoveDown rearrange, and what equality compares position by position.
 * AddTranslationMemory and MergeTranslationMemoryList skip Ids that are already present. Load
 * passes each named TranslationMemory element to a new SetupTranslationMemory, which reads its own
 * content from the shared reader.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DrameLio.Contracts;
using DrameLio.Tools;

namespace DrameLio.Data
{
  /// <summary>
  /// Store in Drarovex Studio configuration file
  /// <TranslationMemories>
  ///   <TranslationMemory name="TM1">
  ///   </TranslationMemory>
  /// 	.........................
  /// </TranslationMemories>
  /// </summary>
  public class SetupTranslationMemories : ISetupTranslationMemories
  {
    /// <summary>
    /// Keep translation memories
    /// </summary>
    private KeyedList<string, ISetupTranslationMemory> _translationMemories;

    /// <summary>
    /// Default constructor
    /// </summary>
    public SetupTranslationMemories()
    {
      _translationMemories = new KeyedList<string, ISetupTranslationMemory>();
    }

    /// <summary>
    /// Equal operator
    /// </summary>
    public static bool operator ==(SetupTranslationMemories a, SetupTranslationMemories b)
    {
      if (ReferenceEquals(a, b))
      {
        return true;
      }

      if (((object)a == null) && ((object)b != null))
      {
        return false;
      }

      if (((object)a != null) && ((object)b == null))
      {
        return false;
      }

      // Equality is positional: the same memories in a different order are unequal, and each
      // position is compared with the SetupTranslationMemory inequality operator.
      if (a.GetTranslationMemoryCount() != b.GetTranslationMemoryCount())
      {
        return false;
      }

      for (int n = 0; n < a.GetTranslationMemoryCount(); n++)
      {
        SetupTranslationMemory myTranslationMemory = a.GetTranslationMemory(n) as SetupTranslationMemory;
        SetupTranslationMemory yourTranslationMemory = b.GetTranslationMemory(n) as SetupTranslationMemory;

        if (myTranslationMemory != yourTranslationMemory)
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Not equal operator
    /// </summary>
    public static bool operator !=(SetupTranslationMemories a, SetupTranslationMemories b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Check equal
    /// </summary>
    public override bool Equals(object obj)
    {
      // If parameter is null return false.
      if (obj == null)
      {
        return false;
      }

      // If parameter is of another type return false.
      if (GetType() != obj.GetType()) 
      {
        return false; 
      } 

      SetupTranslationMemories other = obj as SetupTranslationMemories;
      if ((object)other == null)
      {
        return false;
      }

      // Same count-first, position-by-position comparison as the == operator.
      if (GetTranslationMemoryCount() != other.GetTranslationMemoryCount())
      {
        return false;
      }

      for (int n = 0; n < GetTranslationMemoryCount(); n++)
      {
        SetupTranslationMemory myTranslationMemory = GetTranslationMemory(n) as SetupTranslationMemory;
        SetupTranslationMemory yourTranslationMemory = other.GetTranslationMemory(n) as SetupTranslationMemory;

        if (myTranslationMemory != yourTranslationMemory)
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Get TM count
    /// </summary>
    public int GetTranslationMemoryCount()
    {
      return _translationMemories.Count;
    }

    /// <summary>
    /// Check if TM exist
    /// </summary>
    public bool IsTranslationMemoryExist(string id)
    {
      if (string.IsNullOrEmpty(id))
      {
        throw new ArgumentNullException();
      }

      return _translationMemories.ContainsKey(id);
    }

    /// <summary>
    /// Is any translation memory for update
    /// </summary>
    public ISetupTranslationMemory IsAnyTranslationMemoryForUpdate()
    {
      // Returns the first memory in list order whose IsForUpdate is true; if none is, or the list
      // is empty, it returns null.
      foreach(KeyValuePair<string, ISetupTranslationMemory> kvp in _translationMemories)
      {
        ISetupTranslationMemory translationMemory = kvp.Value;
        if (translationMemory.IsForUpdate())
        {
          return translationMemory;
        }
      }

      return null;
    }

    /// <summary>
    /// Add translation memory
    /// </summary>
    public void AddTranslationMemory(ISetupTranslationMemory translationMemory)
    {
      // A memory without an Id is rejected with ArgumentNullException, because the Id is its key.
      if (translationMemory == null || string.IsNullOrEmpty(translationMemory.Id))
      {
        throw new ArgumentNullException();
      }

      // A memory whose Id is already present is ignored without notice, and the existing entry
      // keeps its position.
      if (!_translationMemories.ContainsKey(translationMemory.Id))
      {
        _translationMemories.Add(translationMemory.Id, translationMemory);
      }
    }

    /// <summary>
    /// Get TM
    /// </summary>
    public ISetupTranslationMemory GetTranslationMemory(string id)
    {
      if (string.IsNullOrEmpty(id))
      {
        throw new ArgumentNullException();
      }

      // Unknown ids give null; only null or empty ids throw.
      ISetupTranslationMemory translationMemory = null;
      if (_translationMemories.ContainsKey(id))
      {
        _translationMemories.TryGetValue(id, out translationMemory);
      }

      return translationMemory;
    }

    /// <summary>
    /// Get TM
    /// </summary>
    public ISetupTranslationMemory GetTranslationMemory(int index)
    {
      // The index range is 0 to count minus 1; outside it, IndexOutOfRangeException is thrown.
      if (index < 0 || index >= GetTranslationMemoryCount())
      {
        throw new IndexOutOfRangeException();
      }

      return _translationMemories.GetValue(index);
    }

    /// <summary>
    /// Remove TM
    /// </summary>
    public void RemoveTranslationMemory(int index)
    {
      if (index < 0 || index >= GetTranslationMemoryCount())
      {
        throw new IndexOutOfRangeException();
      }

      _translationMemories.RemoveAt(index);
    }

    /// <summary>
    /// Remove TM
    /// </summary>
    public void RemoveTranslationMemory(string id)
    {
      if (string.IsNullOrEmpty(id))
      {
        throw new ArgumentNullException();
      }

      // An unknown id does nothing.
      if (_translationMemories.ContainsKey(id))
      {
        _translationMemories.Remove(id);
      }
    }

    /// <summary>
    /// Remove all TMs
    /// </summary>
    public void RemoveAllTranslationMemories()
    {
      _translationMemories.Clear();
    }

    /// <summary>
    /// Move up TM
    /// </summary>
    public bool MoveUpTranslationMemory(int index)
    {
      // Index 0 cannot move up and a single memory has nowhere to go, so both return false. With
      // [A, B, C], index 2 takes C out and reinserts it at 1, giving [A, C, B].
      if (index < 1 || GetTranslationMemoryCount() == 1)
      {
        return false;
      }

      // The whole key and value entry is moved, so the Id key stays attached to its memory.
      KeyValuePair<string, ISetupTranslationMemory> trans_memory = _translationMemories[index];
      _translationMemories.RemoveAt(index);
      _translationMemories.Insert(index - 1, trans_memory);
      return true;
    }

    /// <summary>
    /// Move down TM
    /// </summary>
    public bool MoveDownTranslationMemory(int index)
    {
      int count = GetTranslationMemoryCount();

      // The last index and negative indexes return false. With [A, B, C], index 0 takes A out and
      // reinserts it at 1, giving [B, A, C].
      if (index == count - 1 || index < 0 || count == 1)
      {
        return false;
      }

      KeyValuePair<string, ISetupTranslationMemory> trans_memory = _translationMemories[index];
      _translationMemories.RemoveAt(index);
      _translationMemories.Insert(index + 1, trans_memory);

      return true;
    }

    /// <summary>
    /// Merge TM list
    /// </summary>
    public void MergeTranslationMemoryList(ISetupTranslationMemories copy)
    {
      // Memories from the other list whose Id is not yet present are copied through the
      // SetupTranslationMemory copy constructor and appended in that list's order; existing
      // entries keep their position and content.
      for (int n = 0; n < copy.GetTranslationMemoryCount(); n++)
      {
        ISetupTranslationMemory translationMemory = copy.GetTranslationMemory(n);

        if (!_translationMemories.ContainsKey(translationMemory.Id))
        {
          AddTranslationMemory(new SetupTranslationMemory(translationMemory));
        }
      }
    }

    /// <summary>
    /// Load data from xml file
    /// </summary>
    public bool Load(XmlTextReader xmlTextReader)
    {
      bool result = true;

      // Entries are appended to the current list, which is not cleared first; reading ends at the
      // TranslationMemories end tag and leaves the reader on it.
      while (xmlTextReader.Read())
      {
        if (xmlTextReader.NodeType == XmlNodeType.Element)
        {
          switch (xmlTextReader.Name)
          {
            case "TranslationMemory":
              // The name is taken from the start element before the memory's own Load moves the
              // reader past it; elements without a name are skipped.
              string name = xmlTextReader.GetAttribute("name");
              if (!string.IsNullOrEmpty(name))
              {
                ISetupTranslationMemory translationMemory = new SetupTranslationMemory(name);
                translationMemory.Load(xmlTextReader);
                // The key is the Id the memory reports after loading, and this Add call does not
                // go through the duplicate check in AddTranslationMemory.
                _translationMemories.Add(translationMemory.Id, translationMemory);
              }
              break;
          }
        }

        if (xmlTextReader.NodeType == XmlNodeType.EndElement)
        {
          string xml_name = xmlTextReader.Name;

          if (xml_name.Equals("TranslationMemories"))
          {
            break;
          }
        }
      }

      // Always true; any exception from a memory's Load propagates.
      return result;
    }

    /// <summary>
    /// Save data to xml file
    /// </summary>
    public bool Save(XmlTextWriter xmlTextWriter)
    {
      bool result = true;

      xmlTextWriter.WriteStartElement("TranslationMemories");

      // Memories are written in list order, which is the order Load appends them back in.
      foreach (KeyValuePair<string, ISetupTranslationMemory> kvp in _translationMemories)
      {
        kvp.Value.Save(xmlTextWriter);
      }

      xmlTextWriter.WriteEndElement();

      return result;
    }

    /// <summary>
    /// Clone object
    /// </summary>
    public object Clone()
    {
      // Each memory's own Clone result is added in list order, so the copy keeps the same order
      // and Id keys.
      ISetupTranslationMemories translationMemories = new SetupTranslationMemories();
      foreach (KeyValuePair<string, ISetupTranslationMemory> kvp in _translationMemories)
      {
        translationMemories.AddTranslationMemory((ISetupTranslationMemory)kvp.Value.Clone());
      }

      return translationMemories;
    }
  }
}
