/*
 * A plain name/value pair, each a settable string.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer
{
    public class AisProperty
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
