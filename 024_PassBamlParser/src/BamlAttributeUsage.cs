/*
 * Lists BAML attribute usage kinds as short values, zero meaning default.
 */
namespace Pass.BamlParser
{
    internal enum BamlAttributeUsage : short
    {
        Default = 0,
        XmlLang = 1,
        XmlSpace = 2,
        RuntimeName = 3
    }
}
