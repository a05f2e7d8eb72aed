/*
 * Extracts the text of each direct child of the configured root element whose name matches the
 * entry name, and reports it as a token kept from translation. In translate mode the returned text
 * replaces the child's first node and the document is saved to the target. With no resource, or on
 * any error, the source is copied instead.
 */
using System;
using System.IO;

using Pass.AddIn.Core;

using System.Xml;
using PassLib;

namespace BriteTia.Help
{
	internal class SimpleXMLParser
	{
		protected HHPFileParser _Parser;
		private string _BlockName;
		private string _EntryName;

		public SimpleXMLParser(HHPFileParser parser,
			string blockname, string entryname)
		{
			_Parser = parser;
			_BlockName = blockname;
			_EntryName = entryname;
		}

		public void Parse(string relpath)
		{
			string fnsrc = _Parser.PathHelper.GetSourceFilePath(relpath);
			string fndst = _Parser.PathHelper.GetTargetFilePath(relpath);
			CPAIResource resource;

			resource = _Parser.CustomFile.HandleResource("Data", relpath, 0, 0);
			if (resource == null)
			{
				if (_Parser.Action == enmParsingTypes.Translate)
					File.Copy(fnsrc, fndst);
				return;
			}

			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(fnsrc);

				// Requires the root to be named blockname, whatever comments or declarations stand
				// before it. Otherwise no target is written.
				if (doc.DocumentElement.Name != _BlockName)
					return;

				// Counts matching children only, from 1; with entry name item, the third item
				// child gets ID 3 even if other elements stand between.
				int nLine = 0;

				foreach (XmlNode xsect in doc.DocumentElement.ChildNodes)
				{
					if (xsect.Name != _EntryName)
						continue;

					nLine++;

					CPAIToken token = resource.GetToken(0);

					token.SetProperty(enmTokenProperties.SkipTranslation, true);
					token.SetProperty(enmTokenProperties.ID, nLine.ToString());
					token.SetProperty(enmTokenProperties.OriginalText, xsect.FirstChild.Value);
					resource.HandleToken();
					if (_Parser.Action == enmParsingTypes.Translate)
					{
						xsect.FirstChild.Value = (string)token.GetProperty(enmTokenProperties.OriginalText);
					}
				}

				if (_Parser.Action == enmParsingTypes.Translate)
					doc.Save(fndst);
			}
			catch
			{
				if (_Parser.Action == enmParsingTypes.Translate)
					File.Copy(fnsrc, fndst);
			}
		}
	}
}
