namespace Pass.BamlParser.Editor
{
    /// <summary>
    /// Where a visual was selected from: the design surface or the list of strings.
    /// </summary>
    public enum VisualSelectedType
    {
        Surface,
        StringList
    }
}
