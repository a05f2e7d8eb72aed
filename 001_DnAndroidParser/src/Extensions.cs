namespace DnAndroidParser
{
	using System.Text.RegularExpressions;

	using Pass.AddIn.Core;

	/// <summary>Text checks and token highlight information of the Android parser.</summary>
	internal static class Extensions
	{
		/// <summary>An apostrophe without a backslash before it.</summary>
		private static readonly Regex UnescapedApostrophe = new Regex(@"(?<!\\)'");

		/// <summary>Whether the text holds an apostrophe that Android needs escaped (\').</summary>
		internal static bool ContainsUnescapedApostrophe(this string text)
		{
			return UnescapedApostrophe.IsMatch(text);
		}

		/// <summary>
		/// Gives the token the position of its element in the file: line and column from 0 (the
		/// column of the '&lt;') and the length of the element's markup, as the volatile properties
		/// Line, Column and Length that 005 uses too. An element without line info gives none.
		/// </summary>
		internal static void SetHighlightInfo(this CPAIToken token, XmlElementEx element)
		{
			if (element == null || !element.HasLineInfo())
			{
				return;
			}

			int line = element.LineNumber - 1;
			int column = element.LinePosition - 2;
			int length = element.OuterXml.Length;

			token.SetProperty("Line", line);
			token.DefineProperty("Line", line, PropertyFlags.Volatile);
			token.SetProperty("Column", column);
			token.DefineProperty("Column", column, PropertyFlags.Volatile);
			token.SetProperty("Length", length);
			token.DefineProperty("Length", length, PropertyFlags.Volatile);
		}
	}
}
