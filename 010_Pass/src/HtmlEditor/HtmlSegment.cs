namespace Pass.HtmlEditor
{
    /// <summary>
    /// One text segment of a page: its current text and the name of the element it stands in.
    /// </summary>
    public class HtmlSegment
    {
        public HtmlSegment(string preceedingTag, string text)
        {
            PreceedingTag = preceedingTag;
            Text = text;
        }

        public string Text { get; private set; }

        public string PreceedingTag { get; private set; }
    }
}
