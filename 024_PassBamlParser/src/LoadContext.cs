namespace Pass.BamlParser
{
    /// <summary>
    /// How AssemblyManager loads assemblies: for execution, or for reflection only.
    /// </summary>
    internal enum LoadContext
    {
        Normal,
        ReflectionOnly
    }
}
