/*
 * Collects the properties that parsing must skip, each keyed either by property name alone or by
 * property name and control type name joined with a space. A lookup first tries the bare name and
 * then the name paired with the control type, after the type name is mapped to its full name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetSetup;
using ReflectionHelper;

namespace ReflectionHelper
{
  public class ParserPropertyExclusionList : HashSet <string>
  {
    public void AddExclusionProperties(List<ExcludedProperty> props)
    {
      string controltype;
      string label;
      foreach (ExcludedProperty ep in props) {
        controltype = null;
        // An empty control type or "*" applies the exclusion to every control type, so only the
        // bare property name becomes the key.
        if (ep.Controltype != null && ep.Controltype.Length > 0 && !ep.Controltype.Equals ("*"))
          controltype = ep.Controltype;
        label = ep.Property;
        if (controltype != null)
          label = label + " " + controltype;
        if (!this.Contains (label))
          this.Add (label);
      }
    }
    /// <summary>
    /// A bare-name entry matches every control type. Otherwise the type name is mapped to a full
    /// name before the combined key is checked.
    /// </summary>
    public bool Contains (string propname, string controltypename)
    {
      if (this.Contains (propname))
        return true;
      string typespec = propname + " " + TelneRo.ResNameMapper.RelaxedFullQualifiedAssmblyNameToFullName (controltypename);
      if (this.Contains(typespec))
        return true;

      return false;
    }
  }
}
