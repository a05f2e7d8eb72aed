namespace Pass.BamlParser
{
    /// <summary>
    /// The formats ParserFactory reads. ParserCache stores the value as one byte.
    /// </summary>
    public enum SupportedFormats
    {
        Baml,
        Xaml
    }
}
