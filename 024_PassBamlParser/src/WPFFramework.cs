namespace Pass.BamlParser
{
    /// <summary>
    /// The WPF versions the parser tells apart.
    /// </summary>
    public enum WPFFramework
    {
        Framework30,
        Framework40
    }
}
