/*
 * Describes a fuzzy-match lookup job: it hands out the translation request as its required data
 * and always reports FuzzyMatch. On failure it wraps the message in an Exception and logs it at
 * Error level as "Fuzzy search".
 */
using DrameLio.Contracts;

namespace DrameLio.Data
{
	public class TMTranslationJob : ITMSearchJob
	{
        private ITranslationReqData _requiredData;

        public TMTranslationJob(ITranslationReqData requiredData)
		{
			_requiredData = requiredData;
		}

        public ITMSearchReqData RequiredData
        {
            get
            {
                return _requiredData;
            }
        }

        public PESearchType Type
        {
            get 
            {
                return PESearchType.FuzzyMatch;
            }
        }

        public void Failed(string message)
        {
            var ex = new System.Exception(message);
            AddinLogger.Singleton().LogMessage("Fuzzy search", ex, PExceptionLogger.eLogLevel.Error);
        }
	}
}
