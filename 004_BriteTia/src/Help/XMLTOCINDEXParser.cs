/*
 * Localizes the name attribute of every item element that has one, anywhere in the document, in
 * document order. Each value is passed as token text with a running ID from 1. In translate mode
 * it is replaced by the returned text before the document is saved. A missing resource or any
 * error leads to a plain copy.
 */
using System;
using System.IO;

using Pass.AddIn.Core;

using System.Xml;

namespace BriteTia.Help
{
	internal class XMLTocIndexParser
	{
		protected HHPFileParser			  _Parser;
		private string _XPath;
		private string _LocalizableAtribute;

		public XMLTocIndexParser(HHPFileParser parser)
		{
			_Parser = parser;
			_XPath = "//item[@name]";
			_LocalizableAtribute = "name";
		}

		public void Parse(string relpath)
		{
			string			fnsrc = _Parser.PathHelper.GetSourceFilePath(relpath);
			string			fndst = _Parser.PathHelper.GetTargetFilePath(relpath);
			CPAIResource	resource;

			resource = _Parser.CustomFile.HandleResource("Data", relpath, 0,0);			
			if (resource == null)
			{
				if (_Parser.Action == enmParsingTypes.Translate)
					File.Copy(fnsrc, fndst);
				return;
			}
			
			try
			{
				XmlDocument xmldoc = new XmlDocument();
				xmldoc.XmlResolver = null;

				xmldoc.Load(fnsrc);

				XmlNodeList xnl = xmldoc.SelectNodes(_XPath);
				int nPos = 0;

				foreach (XmlNode xn in xnl)
				{
					nPos++;
					CPAIToken token = resource.GetToken(0);

					// The XPath predicate ensures that every selected node has this attribute.
					token.SetText(xn.Attributes[_LocalizableAtribute].InnerText);
					token.SetProperty(enmTokenProperties.SkipTranslation, true);
					token.SetProperty(enmTokenProperties.ID, nPos.ToString());
					resource.HandleToken();
					if (_Parser.Action == enmParsingTypes.Translate)
					 	xn.Attributes[_LocalizableAtribute].InnerText = token.GetText();
				}
			
				if (_Parser.Action == enmParsingTypes.Translate)
					xmldoc.Save(fndst);	

			}
			catch
			{
				if (_Parser.Action == enmParsingTypes.Translate)
	                File.Copy(fnsrc, fndst);
			}
		}
	}
}
