using VelnoBex.Interfaces;

namespace VelnoBex.Data
{
    /// <summary>
    /// Define the data type used to request the translation memory.
    /// </summary>
    public class TranslationReqData : ITranslationReqData
    {
        #region ITranslationReqData ITMRequestData interface
        public int ProjectId { get; set; }
        #endregion

        #region ITranslationReqData
        public string SrcStr { get; set; }

        public int SrcLang { get; set; }

        public int TrgLang { get; set; }

        /// <summary>
        /// MinMatch is a match percentage; MaxCount caps the number of results.
        /// </summary>
        public int MinMatch { get; set; }

        public int MaxCount { get; set; }

        /// <summary>
        /// Int here, while the terminology request uses a long cookie.
        /// </summary>
        public int Cookie { get; set; }
        #endregion
    }
}
