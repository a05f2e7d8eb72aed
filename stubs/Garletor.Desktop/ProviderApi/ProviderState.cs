// Stand-in for the translation-management server plug-in's provider
// (Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api.WorldServerTranslationProvider):
// the scheme of its addresses, and what a cascade entry of the server's provider keeps, its
// language pairs, as XML.
using System.Collections.Generic;
using System.Xml.Serialization;
using Garletor.LanguagePlatform.Core;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api.WorldServerTranslationProvider
{
    public static class WorldServerTranslationProvider
    {
        public const string WorldServerTranslationProviderUriScheme = "worldservertranslationprovider";
    }

    public class WorldServerTranslationProviderSerializationHelper
    {
        public WorldServerTranslationProviderSerializationHelper()
        {
            LanguagePairs = new List<string>();
        }

        public WorldServerTranslationProviderSerializationHelper(List<LanguagePair> languagePairs) : this()
        {
            foreach (LanguagePair pair in languagePairs)
                LanguagePairs.Add(pair.ToString());
        }

        /// <summary>"source->target" culture names.</summary>
        [XmlArrayItem("LanguagePair")]
        public List<string> LanguagePairs { get; set; }
    }
}
