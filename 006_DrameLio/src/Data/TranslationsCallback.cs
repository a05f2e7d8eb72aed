using System.Collections.Generic;
using System.Linq;
using DrameLio.Contracts;
using Pass.AddIn.Core;

namespace DrameLio.Data
{
    /// <summary>
    ///     Store data from translation provider.
    /// </summary>
    internal class TranslationsCallback : ITranslationsCallback
    {
        /// <summary>
        ///     The add-in instance.
        /// </summary>
        private Pass.AddIn.Core.CPAIAddIn _addin = null;

        /// <summary>
        ///     The application tools of the host.
        /// </summary>
        private Pass.AddIn.Core.CPAIApplicationTools _applicationTools = null;

        /// <summary>
        ///     Initializes a new instance of the ITranslationsCallback class.
        /// <param name="applicationTools">
        ///     general instance of the Studio.
        /// </param>
        /// <param name="addin">
        ///     the add-in instance.
        /// </param>
        /// </summary>
        public TranslationsCallback(Pass.AddIn.Core.CPAIApplicationTools applicationTools,
            Pass.AddIn.Core.CPAIAddIn addin)
        {
            // Both references are stored as given. Every member forwards to _applicationTools, and
            // the results are always tagged with this add-in.
            _applicationTools = applicationTools;
            _addin = addin;
        }

        #region ITranslationsCallback Members

        /// <summary>
        ///     Write to the Log window.
        /// </summary>
        /// <param name="message">
        ///     trace message.
        /// </param>
        /// <param name="type">
        ///     type of message.
        /// </param>
        public void WriteLog(string message, PEMsgLogType type)
        {
            _applicationTools.WriteLog(message, type == PEMsgLogType.LogError ? ATLogType.Error : ATLogType.Info);
        }

        /// <summary>
        ///     Send translation results to Drarovex Studio.
        /// </summary>
        /// <param name="cookie">
        ///     cookie number for Drarovex Studio to identify the data block.
        /// </param>
        /// <param name="trnstr">
        ///     translation string
        /// </param>
        /// <param name="srcstr">
        ///     source string
        /// </param>
        /// <param name="match">
        ///     match rates
        /// </param>
        /// <param name="origin">
        ///     data origin
        /// </param>
        /// <param name="sentFieldsValues">
        /// </param>
        public void SendTranslation(int cookie, string trnstr, string srcstr,
            int match, string origin, Dictionary<string, string> sentFieldsValues)
        {
            // The argument order differs from SendConcordance: here the translation comes before
            // the source string, and there the source comes first.
            _applicationTools.SendTranslation(_addin, cookie, trnstr, srcstr,
                match, origin, sentFieldsValues);
        }

        /// <summary>
        ///     Send translation results to Drarovex Studio.
        /// </summary>
        /// <param name="cookie">
        ///     cookie number for Drarovex Studio to identify the data block
        /// </param>
        /// <param name="srcstr">
        ///     source string
        /// </param>
        /// <param name="from">
        ///     index of source string
        /// </param>
        /// <param name="len">
        ///     the length of source string
        /// </param>
        /// <param name="trnstr">
        ///     translation string
        /// </param>
        /// <param name="match">
        ///     match rates
        /// </param>
        /// <param name="origin">
        ///     data origin
        /// </param>
        public void SendConcordance(int cookie, string srcstr, int from, int len, string trnstr,
            int match, string origin, Dictionary<string, string> sentFieldsValues)
        {
            // from and len mark the span inside srcstr that the concordance hit covers. They are
            // passed to the host unchanged.
            _applicationTools.SendConcordance(_addin, cookie, srcstr, from, len, trnstr,
                match, origin, sentFieldsValues);
        }

        #endregion
    }
}
