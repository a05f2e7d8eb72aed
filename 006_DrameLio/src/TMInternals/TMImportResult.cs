using Garletor.LanguagePlatform;
using Garletor.LanguagePlatform.TranslationMemory;
using DrameLio.Contracts;

namespace DrameLio.TMInternals
{
    // wrapper for tm import result
    //
    public class TMImportResult
    {
        /// <summary>
        /// Holds the API result unchanged. This wrapper does not check or convert it.
        /// </summary>
        private ImportResult _importResult;

        public TMImportResult(ImportResult result)
        {
            _importResult = result;
        }

        public ImportResult Result
        {
            get
            {
                return _importResult;
            }
        }
 
    } // end of TMImportResult class

} // end of namespace
