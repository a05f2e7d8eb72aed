/*
 * Holds five integer penalty settings and reads and writes them as a PenaltiesOption element of
 * the configuration XML. A new instance starts from the SetDefault values, and Load then
 * overwrites only the values whose child elements it finds. The copy constructor, Clone and the
 * equality members all work over the same five values, and CheckEqual is shared by the == operator
 * and Equals.
 */
using System.Xml;
using DrameLio.Contracts;

namespace DrameLio.Data
{
  /// <summary>
  /// Store in Drarovex Studio configuration file
  /// <PenaltiesOption>
  ///   <MissingFormatting>1</MissingFormatting>
  ///   <DifferentFormatting>1</DifferentFormatting>
  ///   <MultipleTranslation>1</MultipleTranslation>
  ///   <AutoLocalization>0</AutoLocalization>
  ///   <TextReplacement>0</TextReplacement>
  /// </PenaltiesOption>
  /// </summary>
  public class SetupPenalties : ISetupPenalties
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public SetupPenalties()
    {
      // Defaults are 1 for MissingFormatting, DifferentFormatting and MultipleTranslation, and 0
      // for AutoLocalization and TextReplacement.
      SetDefault();
    }

    /// <summary>
    /// Constructor with copy
    /// </summary>
    public SetupPenalties(ISetupPenalties copy)
    {
      // Copies every value, so no SetDefault call is needed here; a null copy throws
      // NullReferenceException.
      MissingFormatting = copy.MissingFormatting;
      DifferentFormatting = copy.DifferentFormatting;
      MultipleTranslation = copy.MultipleTranslation;
      AutoLocalization = copy.AutoLocalization;
      TextReplacement = copy.TextReplacement;
    }

    /// <summary>
    /// Equal operator
    /// </summary>
    public static bool operator ==(SetupPenalties a, SetupPenalties b)
    {
      // Same reference or both null is equal and exactly one null is unequal; otherwise the five
      // values are compared.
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

      return CheckEqual(a, b);
    }

    /// <summary>
    /// Not equal operator
    /// </summary>
    public static bool operator !=(SetupPenalties a, SetupPenalties b)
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

      SetupPenalties other = obj as SetupPenalties;
      if ((object)other == null)
      {
        return false;
      }

      return CheckEqual(this, other);
    }

    /// <summary>
    /// Check equal
    /// </summary>
    private static bool CheckEqual(SetupPenalties a, SetupPenalties b)
    {
      // All five values must match; a new property has to be added here as well as to Load, Save
      // and the copy constructor to stay part of equality.
      return	(a.MissingFormatting == b.MissingFormatting) &&
              (a.DifferentFormatting == b.DifferentFormatting) &&
              (a.MultipleTranslation == b.MultipleTranslation) &&
              (a.AutoLocalization == b.AutoLocalization) &&
              (a.TextReplacement == b.TextReplacement);
    }

    /// <summary>
    /// Missing formatting
    /// </summary>
    public int MissingFormatting { get; set; }

    /// <summary>
    /// Different formatting
    /// </summary>
    public int DifferentFormatting { get; set; }

    /// <summary>
    /// Multiple translation
    /// </summary>
    public int MultipleTranslation { get; set; }

    /// <summary>
    /// Auto localization
    /// </summary>
    public int AutoLocalization { get; set; }

    /// <summary>
    /// Text replacement
    /// </summary>
    public int TextReplacement { get; set; }

    /// <summary>
    /// Load data from xml file
    /// </summary>
    public bool Load(XmlTextReader xmlTextReader)
    {
      bool result = true;

      string elementName = string.Empty;

      // Keeps the last start element name and applies it to the next text node, so
      // <MissingFormatting>2</MissingFormatting> sets MissingFormatting to 2. Unknown names are
      // ignored, and missing elements keep their current values.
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
              case "MissingFormatting":
                // int.Parse throws on empty or non-numeric text; Load does not catch it, and
                // values assigned earlier stay set.
                MissingFormatting = int.Parse(xmlTextReader.Value);
                break;
              case "DifferentFormatting":
                DifferentFormatting = int.Parse(xmlTextReader.Value);
                break;
              case "MultipleTranslation":
                MultipleTranslation = int.Parse(xmlTextReader.Value);
                break;
              case "AutoLocalization":
                AutoLocalization = int.Parse(xmlTextReader.Value);
                break;
              case "TextReplacement":
                TextReplacement = int.Parse(xmlTextReader.Value);
                break;
            }
            break;
        }

        // Ends on the PenaltiesOption end tag and leaves the reader there for the caller.
        if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("PenaltiesOption"))
        {
          break;
        }
      }

      // Always true; parse failures surface as exceptions instead of a false result.
      return result;
    }

    /// <summary>
    /// Save data to xml file
    /// </summary>
    public bool Save(XmlTextWriter xmlTextWriter)
    {
      bool result = true;

      // Writes each value under the element name Load matches, so a save followed by a load
      // restores all five.
      xmlTextWriter.WriteStartElement("PenaltiesOption");
      xmlTextWriter.WriteElementString("MissingFormatting", MissingFormatting.ToString());
      xmlTextWriter.WriteElementString("DifferentFormatting", DifferentFormatting.ToString());
      xmlTextWriter.WriteElementString("MultipleTranslation", MultipleTranslation.ToString());
      xmlTextWriter.WriteElementString("AutoLocalization", AutoLocalization.ToString());
      xmlTextWriter.WriteElementString("TextReplacement", TextReplacement.ToString());
      xmlTextWriter.WriteEndElement();
      
      return result;
    }

    /// <summary>
    /// Clone the object
    /// </summary>
    public object Clone()
    {
      // MemberwiseClone copies every property value into a new instance, so later changes to the
      // copy's settings leave this one unchanged.
      return this.MemberwiseClone();
    }

    /// <summary>
    /// Set default value
    /// </summary>
    private void SetDefault()
    {
      MissingFormatting = 1;
      DifferentFormatting = 1;
      MultipleTranslation = 1;
      AutoLocalization = 0;
      TextReplacement = 0;
    }
  }
}
