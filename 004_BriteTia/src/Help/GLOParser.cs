/*
 * Extracts glossary texts in two forms. GLOTextParser reuses the line-based SimpleTextParser but
 * hides a leading NAME= from it. GLOXMLParser walks glossentry elements and reports each glossterm
 * and glossdef text as a token kept from translation. In translate mode the returned texts go into
 * the target, and any failure gives a plain copy of the source.
 */
using System;
using System.IO;
using Pass.AddIn.Core;
using System.Xml;

namespace BriteTia.Help
{
	internal class GLOTextParser : SimpleTextParser
	{
		public GLOTextParser(HHPFileParser parser)
			: base(parser)
		{
		}

		protected override void HandleCurrentLine()
		{
			
			// Example: NAME=Intro reaches the base as Intro, and a returned Help becomes
			// NAME=Help.
			bool		isName = false;

			if (_CurrentLine.StartsWith("NAME="))
			{
				_CurrentLine = _CurrentLine.Substring(5);
				isName = true;
			}
			base.HandleCurrentLine();

			if (isName && !string.IsNullOrEmpty(_TranslatedLine))
			{
				_TranslatedLine = "NAME=" + _TranslatedLine;
			}
		}
	}

	internal class GLOXMLParser
	{
		public void Parse(HHPFileParser parser ,string relpath)
		{
			
			string 				 fnsrc = parser.PathHelper.GetSourceFilePath(relpath);
			string				 fndst = parser.PathHelper.GetTargetFilePath(relpath);
			CPAIResource		 resource;

			// Without a resource the file is not parsed, but translating still needs a target, so
			// the source is copied.
			resource = parser.CustomFile.HandleResource("Data", relpath, 0,0);
			if (resource == null)
			{
				if (parser.Action == enmParsingTypes.Translate)
					File.Copy(fnsrc,fndst);
				return;
			}
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(fnsrc);

				// Only a document whose root is glossary is processed, whatever comments or
				// declarations stand before it. Otherwise nothing is extracted and no target is
				// written.
				if (doc.DocumentElement.Name != "glossary")
					return;

				// Counts glossentry children only, from 1, so both texts of the second entry get
				// the IDs glossterm.2 and glossdef.2.
				int nLine = 0;
				foreach (XmlNode xsect in doc.DocumentElement.ChildNodes)
				{
					if (xsect.Name != "glossentry")
						continue;

					nLine++;

					foreach (XmlNode entry in xsect.ChildNodes)
					{
						if (entry.Name != "glossterm" && entry.Name != "glossdef")
							continue;

						CPAIToken token = resource.GetToken(0);

						token.SetProperty(enmTokenProperties.SkipTranslation, true);
						token.SetProperty(enmTokenProperties.ID, entry.Name + "." + nLine.ToString());
						// Only the first child node is read; an entry without children throws and
						// ends in the catch.
						token.SetProperty(enmTokenProperties.OriginalText, entry.FirstChild.Value);
						resource.HandleToken();
						if (parser.Action == enmParsingTypes.Translate)
						{
							entry.FirstChild.Value = (string)token.GetProperty(enmTokenProperties.OriginalText);
						} 
					}
				} 
			
				if (parser.Action == enmParsingTypes.Translate)
				{
					// Saving through a temporary file leaves an existing target untouched when the
					// result is identical.
					ModTargetFile tfile = new ModTargetFile(fndst);
					doc.Save(tfile.TempFileName);
					tfile.Finish();
				}
			}
			catch
			{
				if (parser.Action == enmParsingTypes.Translate)
					File.Copy(fnsrc, fndst);
			}
		}
	}
}
