/*
 * Holds the configured language pairs in a list that is keyed by each pair's language direction
 * and also reachable by position, and reads and writes them as the LanguagePairs section of the
 * configuration XML. Load(string) and Save(string) handle a whole file with a DrarovexStudioConfig
 * root. The Load and Save overloads taking an XmlTextReader or XmlTextWriter handle only the
 * LanguagePairs section inside a larger document. Both load paths pass each LanguagePair element
 * to LoadLanguagePair. Translation memories live inside the pairs, and the TM lookups here treat
 * them as one flat list, walking the pairs in order and reducing the index by each pair's TM
 * count. Equality and cloning work pair by pair in list order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using DrameLio.Contracts;
using DrameLio.Tools;

namespace DrameLio.Data
{
  /// <summary>
  /// Setup of language pairs stored in Drarovex Studio configuration file
  /// <DrarovexStudioConfig>
  ///   <LanguagePairs>
  ///		<LanguagePair>
  /// 	.........................
  ///   </LanguagePairs>
  /// </DrarovexStudioConfig>
  /// </summary>
  public class SetupLanguagePairs : ISetupLanguagePairs
  {
    /// <summary>
    /// Store language pairs
    /// </summary>
    private KeyedList<string, ISetupLanguagePair> _languagePairs;

    /// <summary>
    /// Helper member
    /// </summary>
    private int _readFileVersion;

    /// <summary>
    /// Default constructor
    /// </summary>
    public SetupLanguagePairs()
    {
      // Starts empty; Load, AddLangaugePair and Clone are what fill it.
      _languagePairs = new KeyedList<string, ISetupLanguagePair>();
    }

    /// <summary>
    /// Equal operator
    /// </summary>
    public static bool operator ==(SetupLanguagePairs a, SetupLanguagePairs b)
    {
      // Same reference, or both null, counts as equal; this test has to come first because the two
      // null tests below only handle the case where exactly one side is null.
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

      // Comparison is positional: two collections holding the same pairs in a different order are
      // not equal; each position is compared with the SetupLanguagePair inequality operator after
      // an as-cast.
      if (a.GetLanguagePairCount() != b.GetLanguagePairCount())
      {
        return false;
      }

      for (int n = 0; n < a.GetLanguagePairCount(); n++)
      {
        SetupLanguagePair myLanguagePair = a.GetLanguagePair(n) as SetupLanguagePair;
        SetupLanguagePair yourLanguagePair = b.GetLanguagePair(n) as SetupLanguagePair;

        if (myLanguagePair != yourLanguagePair)
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Not equal operator
    /// </summary>
    public static bool operator !=(SetupLanguagePairs a, SetupLanguagePairs b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Equal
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

      SetupLanguagePairs other = obj as SetupLanguagePairs;
      if ((object)other == null)
      {
        return false;
      }

      // Same count-first, position-by-position comparison as the == operator.
      if (GetLanguagePairCount() != other.GetLanguagePairCount())
      {
        return false;
      }

      for (int n = 0; n < GetLanguagePairCount(); n++)
      {
        SetupLanguagePair myLanguagePair = GetLanguagePair(n) as SetupLanguagePair;
        SetupLanguagePair yourLanguagePair = other.GetLanguagePair(n) as SetupLanguagePair;

        if (myLanguagePair != yourLanguagePair)
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Is language pair exist
    /// </summary>
    public bool IsLanguagePairExist(string languageDirection)
    {
      // Null and empty directions are both rejected with ArgumentNullException, here and in the
      // other direction-based members.
      if (string.IsNullOrEmpty(languageDirection))
      {
        throw new ArgumentNullException();
      }

      return _languagePairs.ContainsKey(languageDirection);
    }
        
    /// <summary>
    /// Get language pair count
    /// </summary>
    public int GetLanguagePairCount()
    {
      return _languagePairs.Count;
    }

    /// <summary>
    /// Get translation memory count
    /// </summary>
    public int GetTranslationMemoryCount()
    {
      // Sums the TM counts of every pair; for pairs holding 2 and 3 TMs this returns 5, which is
      // also the exclusive upper bound for the flat indexes used by GetTranslationMemory(int) and
      // GetLanguagePairForTMIndex.
      int count = 0;

      for (int n = 0; n < GetLanguagePairCount(); n++)
      {
        ISetupLanguagePair languagePair = GetLanguagePair(n);

        count += languagePair.GetTranslationMemoryCount();
      }

      return count;
    }

    /// <summary>
    /// Get language pair index
    /// </summary>
    public int GetLanguagePairIndex(string languageDirection)
    {
      if (string.IsNullOrEmpty(languageDirection))
      {
        throw new ArgumentNullException();
      }

      // Returns whatever position the keyed list reports for the direction; no existence check is
      // made first.
      return _languagePairs.IndexOf(languageDirection);
    }

    /// <summary>
    /// Get language pair key
    /// </summary>
    public string GetLanguagePairKey(int index)
    {
      // Valid indexes run from 0 to count minus 1; outside that range IndexOutOfRangeException is
      // thrown instead of a null result.
      if (index < 0 || index >= GetLanguagePairCount())
      {
        throw new IndexOutOfRangeException();
      }

      return _languagePairs.GetKey(index);
    }

    /// <summary>
    /// Get language pair by index
    /// </summary>
    public ISetupLanguagePair GetLanguagePair(int index)
    {
      if (index < 0 || index >= GetLanguagePairCount())
      {
        throw new IndexOutOfRangeException();
      }

      return _languagePairs.GetValue(index);
    }

    /// <summary>
    /// Get language pair by direction
    /// </summary>
    public ISetupLanguagePair GetLanguagePair(string languageDirection)
    {
      if (string.IsNullOrEmpty(languageDirection))
      {
        throw new ArgumentNullException();
      }

      // An unknown direction yields null rather than an exception.
      ISetupLanguagePair languagePair = null;
      if (_languagePairs.ContainsKey(languageDirection))
      {
        _languagePairs.TryGetValue(languageDirection, out languagePair);
      }

      return languagePair;
    }

    /// <summary>
    /// Get TranslationMemory
    /// </summary>
    public ISetupTranslationMemory GetTranslationMemory(int index)
    {
      // Treats all TMs as one flat list in pair order. With pairs holding 2 and 3 TMs, index 3
      // fails 3 < 2 on the first pair, drops to 1, and returns the second pair's TM at position 1.
      // An index at or past the total returns null.
      int indexTranslationMemory = index;
      for (int n = 0; n < GetLanguagePairCount(); n++)
      {
        ISetupLanguagePair languagePair = GetLanguagePair(n);

        int count = languagePair.GetTranslationMemoryCount();
        if (indexTranslationMemory < count)
        {
          return languagePair.GetTranslationMemory(indexTranslationMemory);
        }
        else
        {
          indexTranslationMemory -= count;
        }
      }

      return null;
    }

    /// <summary>
    /// Get language pair for translation memory index
    /// </summary>
    public ISetupLanguagePair GetLanguagePairForTMIndex(int index)
    {
      // Uses the same flat-index walk as GetTranslationMemory(int) but returns the owning pair.
      // With counts 2 and 3, index 3 gives the second pair and index 5 gives null.
      int indexTranslationMemory = index;
      for (int n = 0; n < GetLanguagePairCount(); n++)
      {
        ISetupLanguagePair languagePair = GetLanguagePair(n);

        int count = languagePair.GetTranslationMemoryCount();
        if (indexTranslationMemory < count)
        {
          return languagePair;
        }

        indexTranslationMemory -= count;
      }

      return null;
    }

    /// <summary>
    /// Get translation memory
    /// </summary>
    public ISetupTranslationMemory GetTranslationMemory(string id)
    {
      // Searches the pairs in list order and stops at the first pair that reports a TM with this
      // id, so the earliest pair wins if several hold that id; no match, or no pairs, gives null.
      ISetupTranslationMemory translationMemory = null;
      for (int n = 0; n < GetLanguagePairCount(); n++)
      {
        ISetupLanguagePair languagePair = GetLanguagePair(n);
        translationMemory = languagePair.GetTranslationMemory(id);
        if (translationMemory != null)
        {
          break;
        }
      }

      return translationMemory;
    }

    /// <summary>
    /// Add language pair
    /// </summary>
    public bool AddLangaugePair(ISetupLanguagePair languagePair)
    {
      if (languagePair == null)
      {
        throw new ArgumentNullException();
      }

      // The direction string is the key, so at most one pair per direction is held.
      string languageDirection = languagePair.GetLanguageDirection();

      // A duplicate direction leaves the existing pair in place and returns false; the new pair is
      // not stored.
      if (!_languagePairs.ContainsKey(languageDirection))
      {
        _languagePairs.Add(languageDirection, languagePair);
        return true;
      }

      return false;
    }

    /// <summary>
    /// Remove language pair 
    /// </summary>
    public bool RemoveLanguagePair(string languageDirection)
    {
      if (string.IsNullOrEmpty(languageDirection))
      {
        throw new ArgumentNullException();
      }

      // Returns false when nothing was removed, so callers can tell an unknown direction from a
      // removal.
      if (_languagePairs.ContainsKey(languageDirection))
      {
        _languagePairs.Remove(languageDirection);
        return true;
      }

      return false;
    }

    /// <summary>
    /// Remove all language pairs
    /// </summary>
    public void ClearLanguagePairs()
    {
      // Each pair object gets ClearLanguagePair before the list drops it, so whatever that call
      // resets happens on the pair instances themselves, and a caller still holding one would see
      // it.
      foreach (KeyValuePair<string, ISetupLanguagePair> kvp in _languagePairs)
      {
        kvp.Value.ClearLanguagePair();
      }

      _languagePairs.Clear();
    }

    /// <summary>
    /// Load language pair
    /// </summary>
    private void LoadLanguagePair(XmlTextReader xmlTextReader)
    {
      // Any exception while building or reading this pair is swallowed, so that pair is dropped
      // and the caller's read loop carries on from wherever the reader stopped.
      try
      {
        // Attributes have to be read now, while the reader is still on the LanguagePair start
        // element; languagePair.Load below moves the reader on.
        string sourceLanguage = xmlTextReader.GetAttribute("SourceLanguage");
        string targetLanguage = xmlTextReader.GetAttribute("TargetLanguage");
        string allowBaseChecking = xmlTextReader.GetAttribute("AllowLanguageBaseChecking");

        // Ignore empty or null elements
        if (string.IsNullOrEmpty(sourceLanguage) || string.IsNullOrEmpty(targetLanguage))
        {
          return;
        }

        // Convert to boolean type
        bool allowLanguageBaseChecking = false;
        // TryParse leaves false for a missing or unparsable value: "True" or "true" turn checking
        // on, while "1" or an absent attribute leave it off.
        bool.TryParse(allowBaseChecking, out allowLanguageBaseChecking);

        ISetupLanguagePair languagePair =
          new SetupLanguagePair(
            Pass.AddIn.Framework.CultureInfoLcidConversion.ConvertLcidToCultureInfo(sourceLanguage),
            Pass.AddIn.Framework.CultureInfoLcidConversion.ConvertLcidToCultureInfo(targetLanguage),
            allowLanguageBaseChecking
          );

        // The pair reads its own child content from the shared reader, so on return the reader
        // sits wherever the pair's Load stopped.
        languagePair.Load(xmlTextReader);

        // Pairs that end up with no translation memories are not kept.
        if (languagePair.GetTranslationMemoryCount() > 0)
        {
          _languagePairs.Add(languagePair.GetLanguageDirection(), languagePair);
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Load data from xml file
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
    public bool Load(XmlTextReader xmlTextReader)
    {
      bool result = true;

      // Existing pairs are cleared first, so afterwards the collection reflects only the section
      // being read.
      ClearLanguagePairs();

      // Reads until the LanguagePairs end tag and leaves the reader on it for the caller; elements
      // other than LanguagePair are passed over.
      while (xmlTextReader.Read())
      {
        if (xmlTextReader.NodeType == XmlNodeType.Element)
        {
          switch (xmlTextReader.Name)
          {
            case "LanguagePair":
              LoadLanguagePair(xmlTextReader);
              break;
          }
        }

        if (xmlTextReader.NodeType == XmlNodeType.EndElement)
        {
          string name = xmlTextReader.Name;

          if (name.Equals("LanguagePairs"))
          {
            break;
          }
        }
      }

      // Always true; failures inside a single pair are absorbed in LoadLanguagePair, and reader
      // exceptions raised here propagate.
      return result;
    }

    /// <summary>
    /// Save language pairs
    /// </summary>
    private void SaveLanguagePairs(XmlTextWriter xmlTextWriter)
    {
      // Language pair list
      xmlTextWriter.WriteStartElement("LanguagePairs");

      // Pairs are written in list order, which is the order Load adds them back in.
      foreach(KeyValuePair<string, ISetupLanguagePair> kvp in _languagePairs)
      {
        kvp.Value.Save(xmlTextWriter);
      }

      xmlTextWriter.WriteEndElement();
    }

    /// <summary>
    /// Save data to xml file
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
    public bool Save(XmlTextWriter xmlTextWriter)
    {
      // Writes only the LanguagePairs element, without the DrarovexStudioConfig root that
      // Save(string) adds; always returns true.
      bool result = true;

      // Save languagePairs
      SaveLanguagePairs(xmlTextWriter);

      return result;
    }

    /// <summary>
    /// Load configuration file
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    public bool Load(string filePath)
    {
      bool result = true;

      // A missing file counts as success and leaves the current pairs untouched, because clearing
      // happens only after this check.
      if (!System.IO.File.Exists(filePath))
      {
        return result;
      }

      _languagePairs.Clear();

      XmlTextReader xmlTextReader = null;

      try
      {
        xmlTextReader = new XmlTextReader(filePath);
        // With no resolver, external resources referenced by the file, such as a DTD, are not
        // fetched.
        xmlTextReader.XmlResolver = null;
        
        while (xmlTextReader.Read())
        {
          if (xmlTextReader.NodeType == XmlNodeType.Element)
          {
            switch (xmlTextReader.Name)
            {
              case "DrarovexStudioConfig":
                // Convert.ToInt32 turns a missing version attribute into 0 and throws on
                // non-numeric text, which the catch below turns into a false result.
                _readFileVersion = Convert.ToInt32(xmlTextReader.GetAttribute("version"));
                break;
              case "LanguagePair":
                LoadLanguagePair(xmlTextReader);
                break;
            }
          }

          if (xmlTextReader.NodeType == XmlNodeType.EndElement)
          {
            string name = xmlTextReader.Name;

            if (name.Equals("LanguagePairs"))
            {
              // Reading ends at the LanguagePairs end tag, so anything after that section in the
              // file is not read.
              break;
            }
          }
        }
      }
      catch (Exception)
      {
        // Pairs read before the failure stay in the list.
        result = false;
      }
      finally
      {
        // The reader is closed on every path, including after a failure.
        if (xmlTextReader != null)
        {
          xmlTextReader.Close();
        }
      }

      return result;
    }

    /// <summary>
    /// Save configuration file
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    public bool Save(string filePath)
    {
      bool result = true;

      XmlTextWriter xmlTextWriter = null;

      try
      {
        // A null encoding makes XmlTextWriter write UTF-8 without an encoding declaration; the
        // file is created, or overwritten if it exists.
        xmlTextWriter = new XmlTextWriter(filePath, null);
        xmlTextWriter.Formatting = Formatting.Indented;

        xmlTextWriter.WriteStartElement("DrarovexStudioConfig");
        // The version written is the current settings version constant, not the value that
        // Load(string) read into _readFileVersion.
        xmlTextWriter.WriteAttributeString("version", PConstants.SettingsFileVersion.ToString());

        SaveLanguagePairs(xmlTextWriter);

        xmlTextWriter.WriteEndElement();

        // Flush pushes buffered output before Close; any exception while creating or writing the
        // file makes the method return false.
        xmlTextWriter.Flush();
      }
      catch (Exception)
      {
        result = false;
      }
      finally
      {
        if (xmlTextWriter != null)
        {
          xmlTextWriter.Close();
        }
      }

      return result;
    }

    /// <summary>
    /// Clone object
    /// </summary>
    public object Clone()
    {
      // Each pair's own Clone result is added in list order, so the copy keeps the same order and
      // direction keys.
      ISetupLanguagePairs setupLanguagePairs = new SetupLanguagePairs();
      foreach (KeyValuePair<string, ISetupLanguagePair> kvp in _languagePairs)
      {
        setupLanguagePairs.AddLangaugePair((ISetupLanguagePair)kvp.Value.Clone());
      }

      return setupLanguagePairs;
    }
  }
}
