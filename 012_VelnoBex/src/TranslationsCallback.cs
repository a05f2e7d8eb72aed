/*
 * Implements ITranslationsCallback by forwarding each call to the application tools object given
 * at construction. The non-project translation, concordance and terminology methods also pass the
 * stored add-in instance. The project variants and WriteLog forward only their own arguments.
 * SendProjectTranslation returns the host's uint result unchanged.
 */
using System.Linq;
using VelnoBex.Interfaces;
using Pass.AddIn.Core;

namespace VelnoBex
{
    // This callback will be used to send the readed content back to translation memory add-in
    class TranslationsCallback : ITranslationsCallback
    {
        /// <summary>
        /// Both fields are set once in the constructor and used by every forwarding method.
        /// </summary>
        private CPAIApplicationTools m_AppTools;
        private CPAIAddIn _addin;

        public TranslationsCallback(CPAIApplicationTools apptools,CPAIAddIn addin)
        {
            m_AppTools = apptools;
            _addin = addin;
        }

        public void WriteLog(string message, ATLogType type)
        {
            m_AppTools.WriteLog(message, type);
        }

        public void SendTranslation(int cookie, string trnstr, string srcstr, int match, string origin)
        {
            m_AppTools.SendTranslation(_addin, cookie, trnstr, srcstr, match, origin);
        }

        public uint SendProjectTranslation(int cookie, int projectid, string tmid, string source, int match)
        {
            return m_AppTools.SendProjectTranslation(cookie, projectid, tmid, source, match);
        }

        public void SendConcordance(int cookie, string srcstr, int from, int len, string trnstr, int match, string origin)
        {
            m_AppTools.SendConcordance(_addin, cookie, srcstr, from, len, trnstr, match, origin);
        }

        public void SendProjectConcordance(int cookie, int projectid, string tmid, string source, int from, int len, int match)
        {
            m_AppTools.SendProjectConcordance(cookie, projectid, tmid, source, from, len, match);
        }

        public void SendTerminology(int cookie, int from, int len, string source, string trans, string origin)
        {
            // The host call takes one more argument than this interface provides, and an empty
            // string is always passed for it.
            m_AppTools.SendTerminology(_addin, cookie, from, len, source, trans, origin, "");
        }

        public void SendProjectTerminology(int cookie, int projectid, string tmid, string source, int from, int len, string definition)
        {
            m_AppTools.SendProjectTerminology(cookie, projectid, tmid, source, from, len, definition);
        }
    }
}
