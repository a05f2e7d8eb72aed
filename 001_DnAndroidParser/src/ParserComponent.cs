namespace DnAndroidParser
{
	using System;
	using System.IO;

	using Pass.AddIn.Core;
	using Pass.AddIn.Framework;
	using PeldeZo;

	/// <summary>Hands the host's parse calls on to AndroidParser.</summary>
	public class ParserComponent : Parser
	{
		public override int GetCustomParserData(ref CPAICustomParserData parserData)
		{
			parserData.FileExt = "xml";
			parserData.FileDesc = "Android string resource files";
			return 0;
		}

		/// <summary>
		/// A new AndroidParser is made for every call. The check takes files by their extension;
		/// the other actions parse.
		/// </summary>
		public override long ParseFile(string filename, enmParsingTypes action, CPAICustomFile customFile)
		{
			AndroidParser parser = new AndroidParser(filename, action, customFile);

			switch (action)
			{
				case enmParsingTypes.Check:
					return string.Equals(Path.GetExtension(filename), ".xml", StringComparison.OrdinalIgnoreCase) ? 0x800400AA : 0x800400AC;
				case enmParsingTypes.Scan:
				case enmParsingTypes.List:
				case enmParsingTypes.Generate:
				case enmParsingTypes.ScanTranslated:
					try
					{
						parser.ParseFile();
					}
					catch (FileCheckFailedException)
					{
						return Constants.FileCheckFailed;
					}

					break;
			}

			return 0;
		}
	}
}
