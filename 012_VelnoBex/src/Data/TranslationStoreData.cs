namespace VelnoBex.Data
{
    /// <summary>
    /// Define the data type used to update the translation memory.
    /// </summary>
    public class TranslationStoreData : Interfaces.ITranslationStoreData
    {
        #region ITMReqData interface
        public int ProjectId { get; set; }
        #endregion

        #region ITranslationStoreData interface
        /// <summary>
        /// Source text and its translation to be written, with their languages.
        /// </summary>
        public string SrcStr { get; set; }

        public int SrcLang { get; set; }

        public int TrgLang { get; set; }

        /// <summary>
        /// Glossary path the translation is stored into.
        /// </summary>
        public string GloPath { get; set; }

        public string TrgStr { get; set; }
        #endregion
    }
}
