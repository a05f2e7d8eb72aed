/*
 * Switches handed to HtmlParser; DeleteComments makes import fold comments out of segment text.
 */
namespace Pass.HtmlEditor
{
	public class ParsingOptions
	{
		public bool DeleteComments { get; set; }

		public bool ExtractMetaData { get; set; }
	}
}
