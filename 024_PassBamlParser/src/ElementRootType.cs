namespace Pass.BamlParser
{
    /// <summary>
    /// The kind of a tree's root element, which decides how the layout is hosted for preview.
    /// </summary>
    public enum ElementRootType
    {
        Unknown,
        Window,
        UserControl,
        StackPanel,
        Page,
        Visual
    }
}
