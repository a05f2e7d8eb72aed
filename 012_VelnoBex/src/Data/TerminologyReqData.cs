using VelnoBex.Interfaces;

namespace VelnoBex.Data
{
    /// <summary>
    /// Define the data type used to request the terminology.
    /// </summary>
    public class TerminologyReqData : ITerminologyReqData
    {
        #region ITMReqData interface
        /// <summary>
        /// Project whose terminology is searched.
        /// </summary>
        public int ProjectId { get; set; }
        #endregion

        #region ITerminologyReqData interface
        public string SrcStr { get; set; }

        public int SrcLang { get; set; }

        public int TrgLang { get; set; }

        /// <summary>
        /// Minimum match percentage a term must reach to be returned.
        /// </summary>
        public int MinMatch { get; set; }

        /// <summary>
        /// Passed along with the request so the answer can be tied back to it.
        /// </summary>
        public long Cookie { get; set; }
        #endregion
    }
}
