/*
 * Holds the translation and concordance search settings and reads and writes them as a
 * SearchOption element of the configuration XML. Construction applies the SetDefault values, and
 * Load overwrites only those whose child elements it finds. Save writes all six back in the same
 * text forms that Load parses. The == operator and Equals each repeat the six-field comparison
 * separately, so both have to change together when a setting is added.
 */
using System.Xml;
using DrameLio.Contracts;

namespace DrameLio.Data
{
  /// <summary>
  /// Store in Drarovex Studio configuration file
  /// <SearchOption>
  ///   <TranslationMinimumMatch>70</TranslationMinimumMatch>
  ///   <TranslationMaximumHits>5</TranslationMaximumHits>
  ///   <SearchFuzzyMatches>1</SearchFuzzyMatches>
  ///   <ConcordanceMinimumMatch>70</ConcordanceMinimumMatch>
  ///   <ConcordanceMaximumHits>30</ConcordanceMaximumHits>
  ///   <SearchMode>2</SearchMode>
  /// </SearchOption>
  /// </summary>
  public class SetupSearch : ISetupSearch
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public SetupSearch()
    {
      // Defaults are 70 for both minimum matches, 5 translation hits, 30 concordance hits, fuzzy
      // search on, and BestMatchesFromAll as the mode.
      SetDefault();
    }

    /// <summary>
    /// Constructor with copy
    /// </summary>
    public SetupSearch(ISetupSearch copy)
    {
      // Copies all six values; a null copy throws NullReferenceException.
      TranslationMinimumMatch = copy.TranslationMinimumMatch;
      TranslationMaximumHits = copy.TranslationMaximumHits;
      SearchFuzzyMatches = copy.SearchFuzzyMatches;
      ConcordanceMinimumMatch = copy.ConcordanceMinimumMatch;
      ConcordanceMaximumHits = copy.ConcordanceMaximumHits;
      SearchMode = copy.SearchMode;
    }

    /// <summary>
    /// Equal operator
    /// </summary>
    public static bool operator ==(SetupSearch a, SetupSearch b)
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

      // Reached only with two distinct non-null instances; all six settings must match.
      return a.TranslationMinimumMatch == b.TranslationMinimumMatch &&
             a.TranslationMaximumHits == b.TranslationMaximumHits &&
             a.SearchFuzzyMatches == b.SearchFuzzyMatches &&
             a.ConcordanceMinimumMatch == b.ConcordanceMinimumMatch &&
             a.ConcordanceMaximumHits == b.ConcordanceMaximumHits &&
             a.SearchMode == b.SearchMode;
    }

    /// <summary>
    /// Not equal operator
    /// </summary>
    public static bool operator !=(SetupSearch a, SetupSearch b)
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

      SetupSearch other = obj as SetupSearch;
      if ((object)other == null)
      {
        return false;
      }

      // Same six comparisons as the == operator; the two lists have to be kept in step.
      return TranslationMinimumMatch == other.TranslationMinimumMatch &&
             TranslationMaximumHits == other.TranslationMaximumHits &&
             SearchFuzzyMatches == other.SearchFuzzyMatches &&
             ConcordanceMinimumMatch == other.ConcordanceMinimumMatch &&
             ConcordanceMaximumHits == other.ConcordanceMaximumHits &&
             SearchMode == other.SearchMode;
    }

    /// <summary>
    /// Translation minmum match
    /// </summary>
    public int TranslationMinimumMatch { get; set; }

    /// <summary>
    /// Translation max hits
    /// </summary>
    public int TranslationMaximumHits { get; set; }

    /// <summary>
    /// Search fuzzy matches
    /// </summary>
    public bool SearchFuzzyMatches { get; set; }

    /// <summary>
    /// Concordance minimum match
    /// </summary>
    public int ConcordanceMinimumMatch { get; set; }

    /// <summary>
    /// Concordance max hits
    /// </summary>
    public int ConcordanceMaximumHits { get; set; }

    /// <summary>
    /// Search mode
    /// </summary>
    public PESearchMode SearchMode { get; set; }

    /// <summary>
    /// Load data from xml file
    /// </summary>
    public bool Load(XmlTextReader xmlTextReader)
    {
      bool result = true;

      string elementName = string.Empty;

      // Text nodes are matched to the most recent start element name; unlisted elements are
      // ignored, and missing ones keep their current values.
      while (xmlTextReader.Read())
      {
        switch (xmlTextReader.NodeType)
        {
          case XmlNodeType.Element:
            elementName = xmlTextReader.Name;
            break;
          case XmlNodeType.Text:
            switch (elementName)
            {
              case "TranslationMinimumMatch":
                // int.Parse throws on empty or non-numeric text, and Load does not catch it.
                TranslationMinimumMatch = int.Parse(xmlTextReader.Value);
                break;
              case "TranslationMaximumHits":
                TranslationMaximumHits = int.Parse(xmlTextReader.Value);
                break;
              case "SearchFuzzyMatches":
                // Only the exact text "1" gives true; "0", "true" or anything else gives false,
                // which matches the 1 and 0 that Save writes.
                SearchFuzzyMatches = xmlTextReader.Value == "1" ? true : false;
                break;
              case "ConcordanceMinimumMatch":
                ConcordanceMinimumMatch = int.Parse(xmlTextReader.Value);
                break;
              case "ConcordanceMaximumHits":
                ConcordanceMaximumHits = int.Parse(xmlTextReader.Value);
                break;
              case "SearchMode":
                // The parsed integer is cast straight to PESearchMode with no range check, so any
                // integer is accepted; non-numeric text throws.
                SearchMode = (PESearchMode)int.Parse(xmlTextReader.Value);
                break;
            }
            break;
        }

        if (xmlTextReader.NodeType == XmlNodeType.EndElement)
        {
          string name = xmlTextReader.Name;

          // Reading stops at the SearchOption end tag and leaves the reader on it.
          if (name.Equals("SearchOption"))
          {
            break;
          }
        }
      }

      // Always true; errors show up as exceptions.
      return result;
    }

    /// <summary>
    /// Save data to xml file
    /// </summary>
    public bool Save(XmlTextWriter xmlTextWriter)
    {
      bool result = true;

      xmlTextWriter.WriteStartElement("SearchOption");
      xmlTextWriter.WriteElementString("TranslationMinimumMatch", TranslationMinimumMatch.ToString());
      xmlTextWriter.WriteElementString("TranslationMaximumHits", TranslationMaximumHits.ToString());
      // The flag is written as 1 or 0 and the mode as its integer value, the forms Load expects.
      xmlTextWriter.WriteElementString("SearchFuzzyMatches", SearchFuzzyMatches ? "1" : "0");
      xmlTextWriter.WriteElementString("ConcordanceMinimumMatch", ConcordanceMinimumMatch.ToString());
      xmlTextWriter.WriteElementString("ConcordanceMaximumHits", ConcordanceMaximumHits.ToString());
      xmlTextWriter.WriteElementString("SearchMode", ((int)SearchMode).ToString());
      xmlTextWriter.WriteEndElement();
      
      return result;
  }

    /// <summary>
    /// Clone the object
    /// </summary>
    public object Clone()
    {
      // MemberwiseClone copies every property value into a new instance, so changing the copy's
      // settings does not affect this one.
      return this.MemberwiseClone();
    }

    /// <summary>
    /// Set default value
    /// </summary>
    private void SetDefault()
    {
      TranslationMinimumMatch = 70;
      TranslationMaximumHits = 5;
      SearchFuzzyMatches = true;
      ConcordanceMinimumMatch = 70;
      ConcordanceMaximumHits = 30;
      SearchMode = PESearchMode.BestMatchesFromAll;
    }
  }
}
