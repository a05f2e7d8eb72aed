/*
 * A concordance search job: it holds the request data given at construction and the providers
 * assigned later, since GlossaryTranslator sets Providers before routing a job. Type always
 * reports Concordance, and failures are logged at error level rather than thrown.
 */
using System;
using VelnoBex.Data;
using VelnoBex.Interfaces;
using PExceptionLogger;

namespace VelnoBex
{
    public class TMConcordanceJob : ITMSearchJob, ITMJob
    {
	    #region Private members

	    private ITranslationProviders m_Providers = null;
	    private ITMReqData m_ReqData =null;

	    #endregion Private members

	    #region .ctor

	    public TMConcordanceJob(ITMReqData reqData)
	    {
		    m_ReqData = reqData;
	    }

	    #endregion	.ctor

	    #region ITMSearchJob
	
	    public TMJobType Type
	    {
		    get { return TMJobType.Concordance; }
	    }

	    public void  Failed(string message)
	    {
            // The Exception only carries the message to the logger under "Concordance Search";
            // nothing is thrown.
            Exception ex = new Exception(message);		           
            AddinLogger.Singleton().LogMessage("Concordance Search", ex,
                                                        eLogLevel.Error);
	    }
	    #endregion ITMSearchJob
		
	    #region ITMJob members
		
	    public ITMReqData ReqData
	    {
		    get { return m_ReqData; }
	    }
		
	    public ITranslationProviders Providers
	    {
		    get
		    {
			    return m_Providers;
		    }
		
		    set
		    {
			    m_Providers = value;
		    }
	    }
	    #endregion
    }
}
