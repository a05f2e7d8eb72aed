/*
 * Maps configuration element names to component base types, ignoring letter case, and lists the
 * tags that ConfigFileInfo looks for under the addin element.
 */
using System;

namespace Pass.AddIn.Framework
{
  static class MarkupMapping
  {

    public static Type GetComponentTypeByTagName(string tag)
    {
      tag = tag.ToLower();

      if (tag == "addin")
	return typeof(AddIn);

      if (tag == "parser")
	return typeof(Parser);

      if (tag == "customgui")
	return typeof(CustomGUI);

      if (tag == "tagging")
	return typeof(Tagging);

      if (tag == "tokencheck")
	return typeof(TokenCheck);

      if (tag == "tools")
	return typeof(Tools);

      if (tag == "externaltools")
	return typeof(ExternalTools);

      if (tag == "translations")
	return typeof(Translations);


      if (tag == "customproperties")
	return typeof(CustomProperties);

      if (tag == "customresource")
	return typeof(CustomResource);

      if (tag == "spelling")
	return typeof(Spelling);

      if (tag == "exportimport")
	return typeof(ExportImport);

      if (tag == "segmentation")
	return typeof(Segmentation);

      if (tag == "resourcedisplays")
	return typeof(ResourceDisplays);
      if (tag == "events")
        return typeof(Events);
      if (tag == "glossarytranslation")
        return typeof(GlossaryTranslation);


      // Unknown tags give null, which the ComponentLoader constructor rejects.
      return null;
    }


    /// <summary>
    /// Order here sets the order of definitions and so of assembly loading. Each entry has a case
    /// in GetComponentTypeByTagName, so a new tag needs both.
    /// </summary>
    public static readonly string[] ComponentTags = new string[] { "parser", "customgui", "tagging", "tokencheck", "tools", "externaltools", "translations", "customproperties", "customresource", "spelling", "exportimport", "segmentation", "resourcedisplays", "events","glossarytranslation"  };

    /// <summary>
    /// Compared with lowercased element names, so it must stay lowercase.
    /// </summary>
    public static readonly string AddInComponent = "addin";

  }
}
