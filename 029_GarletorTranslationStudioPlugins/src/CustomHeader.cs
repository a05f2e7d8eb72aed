/*
 * Holds one header name and value that RestClient adds to an outgoing request.
 */
namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestClient
{
   public class CustomHeader
    {
        public string Name;
        public string Value;
    }
}
