/*
 * Reads an INI-style file. A [Section] line sets the current section, and each name=text line
 * after it becomes a token with ID section.name; Open=Open file under [Menu] gives Menu.Open.
 * Other lines, including those before the first section or starting with =, pass through
 * unchanged.
 */
using System;
using Pass.AddIn.Core;

namespace BriteTia.Help
{
	internal class LNGParser : SimpleTextParser
	{
		private string _CurSection;

		public LNGParser(HHPFileParser parser)
			: base(parser)
		{
		}

		protected override void HandleCurrentLine()
		{
			if (_CurrentLine.StartsWith("["))
			{
				_CurSection = _CurrentLine.Trim(new char[] { '[', ']' });
				return;
			}

			if (_CurSection == null)
				return;

			int nPos = _CurrentLine.IndexOf('=');
			if (nPos <= 0)
				return;

			string name = _CurrentLine.Substring(0, nPos);
			string text = _CurrentLine.Substring(nPos + 1);
			CPAIToken	token = _Resource.GetToken(0);

			token.SetProperty(enmTokenProperties.ID, _CurSection + "." + name);
			token.SetProperty(enmTokenProperties.OriginalText, text);
			_Resource.HandleToken();
			if (IsTranslating())
			{
				text = token.GetProperty(enmTokenProperties.OriginalText) as string;
				if (text != null)
					_TranslatedLine = name + "=" + text;
			}
		}
	}
}
