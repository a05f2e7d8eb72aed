/*
 * Describes one translation source by its provider type, a file path and a project id.
 */
using System;
using VelnoBex.Interfaces;

namespace VelnoBex.Data
{
    public class TranslationProvider : ITranslationProvider
    {
        #region ITranslationProvider implementation

        public ProviderType Type { get; set; }

        public string FilePath { get; set; }

        public int ProjectId { get; set; }

        #endregion
    }
}
