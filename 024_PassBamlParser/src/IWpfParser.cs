using System.Collections.Generic;

namespace Pass.BamlParser
{
    /// <summary>
    /// A parser that reads a BAML or XAML stream into an element tree.
    /// </summary>
    public interface IWpfParser
    {
        Element RootElement { get; }

        List<string> ReferencedAssemblies { get; }
    }
}
