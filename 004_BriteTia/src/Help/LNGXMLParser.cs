/*
 * Extracts values from an XML configuration whose section children carry name and value
 * attributes. Each pair becomes a token whose ID joins the section and entry names. In translate
 * mode the returned text replaces the value attribute before the document is saved to the target.
 * With no resource, or on any error, the target is a copy of the source.
 */
using System;
using System.IO;
using Pass.AddIn.Core;
using PassLib;

using System.Xml;

namespace BriteTia.Help
{
	internal class LNGXMLParser
	{
		public void Parse(HHPFileParser parser, string relpath)
		{

			string fnsrc = parser.PathHelper.GetSourceFilePath(relpath);
			string fndst = parser.PathHelper.GetTargetFilePath(relpath);
			CPAIResource resource;

			resource = parser.CustomFile.HandleResource("Data", relpath, 0, 0);
			if (resource == null)
			{
				if (parser.Action == enmParsingTypes.Translate)
					File.Copy(fnsrc, fndst);
				return;
			}
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(fnsrc);

				// Processed only with a root named configuration, whatever comments or
				// declarations stand before it. Otherwise no target is written.
				if (doc.DocumentElement.Name != "configuration")
					return;

				foreach (XmlNode xsect in doc.DocumentElement.ChildNodes)
				{
					if (xsect.Name != "section")
						continue;

					string basename = "";
					XmlAttribute xsectName = xsect.Attributes["name"];
					// A section without a name attribute leaves the prefix empty, so its entries
					// are identified by name alone; section Main with entry Title gives
					// Main.Title.
					if (xsectName != null)
						basename = xsectName.Value + ".";

					foreach (XmlNode entry in xsect.ChildNodes)
					{
						// Text and comment nodes have no attribute collection and are skipped.
						if (entry.Attributes == null)
							continue;
						XmlAttribute xname = entry.Attributes["name"];
						XmlAttribute xvalue = entry.Attributes["value"];

						if (xname != null && xvalue != null)
						{
							CPAIToken token = resource.GetToken(0);

							token.SetProperty(enmTokenProperties.ID, basename + xname.Value);
							token.SetProperty(enmTokenProperties.OriginalText, xvalue.Value);
							resource.HandleToken();
							if (parser.Action == enmParsingTypes.Translate)
							{
								entry.Attributes["value"].Value = (string)token.GetProperty(enmTokenProperties.OriginalText);
							}
						}
					}
				}


				if (parser.Action == enmParsingTypes.Translate)
					doc.Save(fndst);
			}
			catch
			{
				if (parser.Action == enmParsingTypes.Translate)
					File.Copy(fnsrc, fndst);
			}
		}
	}
}
