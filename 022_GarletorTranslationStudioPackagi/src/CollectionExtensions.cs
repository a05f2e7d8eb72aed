/*
 * Merges a project's target languages into a list of TdLang entries, creating a logger-bearing
 * TdLang for each language code the list does not already hold.
 */
using System.Collections.Generic;
using Garletor.Core.Globalization;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.ProjectApi;
using Garletor.TranslationStudio.Packaging.WorldServer.Terminology;

namespace Garletor.TranslationStudio.Packaging.WorldServer
{
    internal class CollectionExtensions
    {
        private readonly IPluginLoggerFactory _logger;

        public CollectionExtensions(IPluginLoggerFactory logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// Adds to the list passed in and returns that same list, not a copy. A null project or a
        /// null termbase configuration returns it untouched. Codes are matched by exact string
        /// equality on the ISO abbreviation, so a list holding "de-DE" gets no second "de-DE"
        /// entry.
        /// </summary>
        public List<TdLang> AddCurentProjLanguagesToExistentList(IProject project, List<TdLang> existingLanguages)
        {
            List<TdLang> languages = existingLanguages;
            if (project == null || project.TermbaseConfiguration == null)
            {
                return languages;
            }

            foreach (Language language in project.TargetLanguages)
            {
                string langCode = language.IsoAbbreviation;
                if (languages.Find(lang => lang.LangCode.Equals(langCode)) == null)
                {
                    languages.Add(new TdLang(_logger) { LangCode = langCode, LangName = language.DisplayName });
                }
            }

            return languages;
        }
    }
}
