using System.Xml;
using DrameLio.Contracts;

namespace DrameLio.Data
{
  /// <summary>
  /// Options stored in Drarovex Studio configuration file
  /// <SetupOptions>
  /// </SetupOptions>
  /// </summary>
  public class SetupOptions : ISetupOptions
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public SetupOptions()
    {
      // no code
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public SetupOptions(ISetupPenalties copy)
    {
      // no code
    }

    /// <summary>
    /// Equal operator
    /// </summary>
    public static bool operator ==(SetupOptions a, SetupOptions b)
    {
      if (ReferenceEquals(a, b)) 
      { 
        return true; 
      }

      // Both sides are non-null from here on, since two nulls were caught by the reference check.
      if (((object)a == null) && ((object)b != null))
      {
        return false;
      }

      if (((object)a != null) && ((object)b == null))
      {
        return false;
      }

      // Temporarily, we do not have data here.

      return true;
    }

    /// <summary>
    /// Not equal operator
    /// </summary>
    public static bool operator !=(SetupOptions a, SetupOptions b)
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

      SetupOptions other = obj as SetupOptions;
      if ((object)other == null)
      {
        return false;
      }

      // Temporarily, we do not have data here.

      return true;
    }

    /// <summary>
    /// Load data from xml file
    /// </summary>
    public bool Load(XmlTextReader xmlTextReader)
    {
      // Nothing is read, so the reader stays where it was positioned.
      return true;
    }

    /// <summary>
    /// Save data to xml file
    /// </summary>
    public bool Save(XmlTextWriter xmlTextWriter)
    {
      bool result = true;

      xmlTextWriter.WriteStartElement("SetupOptions");

      xmlTextWriter.WriteEndElement();
      
      return result;
    }

    /// <summary>
    /// Clone object
    /// </summary>
    public object Clone()
    {
      // A fresh instance is an exact copy because there is no state to carry over.
      return new SetupOptions();
    }
  }
}
