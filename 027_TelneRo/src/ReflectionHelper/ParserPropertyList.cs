/*
 * Maps property keys to CustomProperty records that tell the parser how to treat each property. A
 * key is the bare property name, or the name and a control type joined with a space. The
 * constructor seeds a default set of entries. Callers can then add custom entries or remove
 * entries for excluded properties. GetCustomProperty resolves a lookup and TreatAsComplexProperty
 * turns the result into a yes/no answer.
 */
using System;
using System.Collections.Generic;
using DotNetSetup;
using ReflectionHelper;

namespace ReflectionHelper
{
  public class ParserPropertyList : Dictionary <string, DotNetSetup.CustomProperty>
  {
    /// <summary>
    /// Adds an entry that is marked localizable and has no control type. Dictionary.Add throws on a
    /// duplicate key, so each default name may appear only once in the constructor.
    /// </summary>
    private void QuickAdd(String propname)
    {
      CustomProperty cp = new CustomProperty(propname, null, true);
      this.Add (propname, cp);
    }
    public ParserPropertyList()
    {
      this.QuickAdd ("Text");
      this.QuickAdd ("Size");
      this.QuickAdd ("ClientSize");
      this.QuickAdd ("Dock");
      this.QuickAdd ("ZOrder");
      this.QuickAdd ("Location");
      this.QuickAdd ("Localizable");
      this.QuickAdd ("RightToLeft");
      this.QuickAdd ("RightToLeftLayout");
      this.QuickAdd ("Anchor");
      this.QuickAdd ("Font");
      this.QuickAdd ("ToolTip");
      this.QuickAdd ("ToolTipText");
      this.QuickAdd ("Alignment");
      this.QuickAdd ("ImageAlign");
      this.QuickAdd ("LinkArea");
      this.QuickAdd ("Multiline");
      this.QuickAdd ("TextAlign");
      this.QuickAdd ("AutoSize");
      this.QuickAdd("ImageStream");
      this.QuickAdd("Image");
      this.QuickAdd("BackgroundImage");
      this.QuickAdd("ShortCut");
      this.QuickAdd("ShortcutKeys");
      this.QuickAdd("Title");
      this.QuickAdd("SplitterDistance");
      this.QuickAdd("HeaderText");
      this.QuickAdd("BalloonTipTitle");
      this.QuickAdd ("TabIndex");
      this.QuickAdd ("Hint");
      // The entries from here on are registered as non-localizable, so TreatAsComplexProperty
      // returns false for them.
      this.Add ("Margin", new CustomProperty ("Margin", null, false));
      this.Add("Padding", new CustomProperty("Padding", null, false));
      this.Add("LayoutSettings", new CustomProperty("LayoutSettings", null, false));
      this.Add("SizeMode", new CustomProperty ("SizeMode", null, false));
      this.Add("AutoScaleDimensions", new CustomProperty("AutoScaleDimensions", null, false));
      this.Add("Orientation", new CustomProperty ("Orientation", null, false));
      this.Add("SplitterWidth", new CustomProperty("SplitterWidth", null, false));
      this.Add("IsSplitterFixed", new CustomProperty("IsSplitterFixed", null, false));
      this.Add("VisibleIndex", new CustomProperty("VisibleIndex", null, false));
      // FlowDirection is tied to one control type, so its key becomes "FlowDirection
      // System.Windows.Forms.FlowLayoutPanel".
      this.AddCustomProperty (new CustomProperty("FlowDirection", "System.Windows.Forms.FlowLayoutPanel", false));
    }
    /// <summary>
    /// Uses the same key rule as the exclusion list, so RemoveProperties and lookups meet the same
    /// keys. An empty control type or "*" yields a bare-name key.
    /// </summary>
    private void AddCustomProperty(CustomProperty prop)
    {
      string controltype = null;
      if (prop.Controltype != null && prop.Controltype.Length > 0 && !prop.Controltype.Equals ("*"))
        controltype = prop.Controltype;
      string label = prop.Property;
      if (controltype != null)
        label = label + " " + controltype;
      // An existing key wins, so a custom entry cannot replace a default or an earlier custom
      // entry with the same key.
      if (this.ContainsKey (label))
        return;
      // Stores a new record that carries the normalised control type, which is null for "*",
      // rather than the caller's object.
      this.Add (label, new CustomProperty (prop.Property, controltype, prop.Localizable));
    }
    public void AddCustomProperties(List<CustomProperty> more)
    {
      foreach (CustomProperty cp in more) {
        AddCustomProperty (cp);
      }
    }
    /// <summary>
    /// Builds each key the same way AddCustomProperty does. An exclusion removes only the entry
    /// with that exact key: a bare-name exclusion does not remove type-specific entries.
    /// </summary>
    public void RemoveProperties(List<ExcludedProperty> props)
    {
      string controltype;
      string label;
      foreach (ExcludedProperty ep in props) {
        controltype = null;
        if (ep.Controltype != null && ep.Controltype.Length > 0 && !ep.Controltype.Equals ("*"))
          controltype = ep.Controltype;
        label = ep.Property;
        if (controltype != null)
          label = label + " " + controltype;
        if (this.ContainsKey (label))
          this.Remove (label);
      }
    }
    public bool Contains (string propname, string controltypename)
    {
      if (this.GetCustomProperty (propname, controltypename) != null)
        return true;
      return false;
    }
    /// <summary>
    /// Resolves the bare name first, so a global entry takes precedence over a type-specific one.
    /// Only then does it try the name plus the mapped control type name. It returns null when
    /// neither key is present.
    /// </summary>
    public CustomProperty GetCustomProperty(string propname, string controltypename)
    {
      CustomProperty cp = null;
      if (this.TryGetValue (propname, out cp))
        return cp;
      string typespec = propname + " " + TelneRo.ResNameMapper.RelaxedFullQualifiedAssmblyNameToFullName (controltypename);
      if (this.TryGetValue (typespec, out cp))
        return cp;
      return null;
    }
    /// <summary>
    /// The answer is false only when an entry exists and is non-localizable. For example, "Margin"
    /// gives false, while "Text" and any unknown property give true.
    /// </summary>
    public bool TreatAsComplexProperty(string propname, string controltypename)
    {
      CustomProperty cp = this.GetCustomProperty(propname, controltypename);
      if (cp != null && !cp.Localizable)
        return false;
      return true;
    }
  }
}
