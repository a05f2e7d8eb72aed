/*
 * Base for line-based help files. Parse reads the source in the parser's source encoding and
 * passes every line to HandleCurrentLine, which by default reports it as a token kept from
 * translation, with the zero-based line number as ID. Subclasses override it and set
 * _TranslatedLine to replace a line; null or empty keeps the original. Translated output goes to a
 * ModTargetFile temporary file.
 */
using System;
using System.IO;
using Pass.AddIn.Core;
using PassLib;

namespace BriteTia.Help
{
	internal class SimpleTextParser
	{
		protected HHPFileParser 		_Parser;
		protected CPAIResource			_Resource;
		protected int					_LineNumber;
		protected string				_CurrentLine;
		protected string				_TranslatedLine;

		public SimpleTextParser(HHPFileParser parser)
		{
			_Parser = parser;
		}

		public void Parse(string relpath)
		{
			string 				 fnsrc = _Parser.PathHelper.GetSourceFilePath(relpath);
			string 				 fndst = _Parser.PathHelper.GetTargetFilePath(relpath);
			ModTargetFile		 outfile = new ModTargetFile(fndst);

			_Resource = _Parser.CustomFile.HandleResource("Data", relpath, 0,0);
			if (_Resource == null)
			{
				if (_Parser.Action == enmParsingTypes.Translate)
					File.Copy(fnsrc, fndst, true);
				return;
			}

			using (var infile = new StreamReader(fnsrc,_Parser.SourceEncoding))
			{
				// Outside translate mode the writer wraps a memory stream, and the IsTranslating
				// check keeps the loop from writing to it.
				using (var outfilex = (_Parser.Action == enmParsingTypes.Translate
					? new StreamWriter(outfile.TempFileName,false,_Parser.TargetEncoding)
					: new StreamWriter(new MemoryStream(1024)) ))
				{

					// Starts at -1 because it is incremented before each read, so the first line
					// gets ID 0.
					_LineNumber = -1;
					while (!infile.EndOfStream)
					{
						_LineNumber++;
						_CurrentLine = infile.ReadLine();
						_TranslatedLine = null;
						HandleCurrentLine();
						if (IsTranslating())
						{
							if (!string.IsNullOrEmpty(_TranslatedLine))
								outfilex.WriteLine(_TranslatedLine);
							else
								outfilex.WriteLine(_CurrentLine);
						}
					}
					
					infile.Close();
				}
			}
			// Runs after both streams are closed, so the temporary file is complete before it is
			// compared and moved.
			if (_Parser.Action == enmParsingTypes.Translate)
				outfile.Finish();
		}

		protected bool IsTranslating()
		{
			return _Parser.Action == enmParsingTypes.Translate;
		}

		protected virtual void HandleCurrentLine()
		{
			CPAIToken	token = _Resource.GetToken(0);

			token.SetProperty(enmTokenProperties.SkipTranslation, true);
			token.SetProperty(enmTokenProperties.ID, _LineNumber);
			token.SetProperty(enmTokenProperties.OriginalText, _CurrentLine);
			_Resource.HandleToken();
			if (IsTranslating())
				_TranslatedLine = token.GetProperty(enmTokenProperties.OriginalText) as string;
		}
	}
}
