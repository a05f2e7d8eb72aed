/*
 * Carries one terminology check request: the project, the source and target strings with their
 * languages, and flags that choose which checks run. It also holds a list that collects error
 * messages. That list starts empty and can be replaced through the ErrMsgList setter.
 */
using System.Collections.Generic;
using VelnoBex.Interfaces;

namespace VelnoBex.Data
{
    /// <summary>
    /// Data class for Terminology check
    /// </summary>
    internal class TerminologyCheckData : ITerminologyCheckData
    {
        private List<string> m_ErrMsgList;

        public TerminologyCheckData()
        {
            m_ErrMsgList = new List<string>();
        }

        #region ITMReqData interface

        public int ProjectId { get; set; }

        #endregion

        #region ITerminologyCheckData interface

        public string SrcStr { get; set; }

        public int SrcLang { get; set; }

        public int TrgLang { get; set; }

        public string TrgStr { get; set; }

        public bool TermCheck { get; set; }

        public bool BlockCheck { get; set; }

        public bool CheckTarget { get; set; }

        #endregion

        public List<string> ErrMsgList
        {
            get { return m_ErrMsgList; }
            set { m_ErrMsgList = value; }
        }
    }
}
