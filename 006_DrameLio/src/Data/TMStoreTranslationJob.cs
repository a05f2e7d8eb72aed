/*
 * Describes a request to write one translation unit into translation memory. It hands out the
 * store data as its required data and reports its search type as Update. It turns the integer
 * update flag into a bool, where 0 is false and any other value is true. Failures are logged at
 * Error level under the label "Store Translation".
 */
using DrameLio.Contracts;

namespace DrameLio.Data
{
	public class TMStoreTranslationJob : ITMSearchJob
	{
        private ITranslationStoreData _storeData;
        private bool _tuUpdateMode;

		public TMStoreTranslationJob(ITranslationStoreData storeData, int tuUpdateMode)
		{
			_storeData = storeData;
			_tuUpdateMode = (tuUpdateMode == 0) ? false : true;
		}

        public ITMSearchReqData RequiredData
        {
            get
            {
                return _storeData;
            }
        }

        public PESearchType Type
        {
            get 
            {
                return PESearchType.Update;
            }
        }

        public bool TUUpdateMode
        {
            get
            {
                return _tuUpdateMode;
            }
        }

        public void Failed(string message)
        {
            var ex = new System.Exception( message );
            AddinLogger.Singleton().LogMessage( "Store Translation", ex, PExceptionLogger.eLogLevel.Error);
        }
	}
}
