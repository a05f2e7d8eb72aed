using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;

using Com.Garsavel.Webservices.Data;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Asset;
using Com.Garsavel.Webservices.Client.Issue;

using Microsoft.Web.Services2;

namespace Com.Garsavel.Webservices.Client.Quote
{

/// <summary>
/// Client wrapper around a QuoteWSQuoteTask DTO. Each remote method takes a proxy from the static
/// `services` list for `url`, makes one SOAP call, and hands the proxy back in a finally block.
/// `services` is static, so every WSQuoteTask instance shares it.
/// </summary>
public class WSQuoteTask : WSTask
{
    // Simple cache of webservices used by this class
    private static IList services = new ArrayList();

    // A list of the public getter/setter properties that
    // uniquely identify this object.
    private static readonly IList IDENTIFIERS = new ArrayList( new String [] {
	"getId" } );


    // DTO Constructors
    public WSQuoteTask() // Default Constructor
	: base()
    {
	// The default constructor installs a fresh QuoteWSQuoteTask as the DTO, which every cast in
	// getWSQuoteTaskDataTransferObject depends on.
	dataTransferObject = new QuoteWSQuoteTask();
    } /* constructor */

    /// <summary>
    /// wSObject is handed to base together with a new, empty QuoteWSQuoteTask as the DTO.
    /// </summary>
    public WSQuoteTask(WSObject wSObject)
	: base(wSObject, new QuoteWSQuoteTask())
    {
    } /* constructor */

    /// <summary>
    /// dataObject must be a QuoteWSQuoteTask. The base type accepts any Data.WSObject, but every
    /// accessor here casts it, so another type fails with InvalidCastException on first use. A null
    /// DTO makes getQuote throw NullReferenceException.
    /// </summary>
    public WSQuoteTask(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
	: base(wSObject, dataObject)
    {
    } /* constructor */


    /**
     * Return the DTO object that holds all of the data in the class.
     */
    public QuoteWSQuoteTask getWSQuoteTaskDataTransferObject()
    {
        // Throws InvalidCastException if the DTO is not a QuoteWSQuoteTask, and returns null if no
        // DTO is set.
        return (QuoteWSQuoteTask)dataTransferObject;
    } /* getDataObject */


    /**
     * Return a new WSQuoteTask object based on the WSQuoteTask
     * DTO given.
     * 
     * Note: This method is static because the WSObject value is meant
     *   to be the required wSObject that had the method that generated
     *   the value as a return type and not the constructed value.
     */
    public static WSQuoteTask createWSQuoteTask(WSObject wSObject,
         QuoteWSQuoteTask wSQuoteTask)
    {
        // A null DTO gives null rather than a wrapper around null, so callers test the result
        // instead of holding a wrapper whose getQuote would throw.
        if (wSQuoteTask == null)
        {
            return(null);
        }
        else
        {
            return (new WSQuoteTask(wSObject, wSQuoteTask));
        }
    } /* createWSQuoteTask */


    /**
     * Return a new webService Protocol to this WS instance.
     */
    protected override SoapHttpClientProtocol createWebService(String url)
    {
        // A new proxy is built on every call to this method.
        QuoteWSQuoteTaskService retValue = new QuoteWSQuoteTaskService();

	// The endpoint is the base url plus a fixed path, so "X" becomes "X/QuoteWSQuoteTask". No
	// separator is trimmed, so a url ending in "/" yields "X//QuoteWSQuoteTask".
	retValue.Url = url + "/QuoteWSQuoteTask";

        return(retValue);

    } /* createWebService */


    /**
     * Compare one WSQuoteTask to another
     */
    public override bool Equals(Object o)
    {
	// The same reference is equal even when its DTO is null, which the null check below would
	// otherwise reject.
	if (this == o) return(true);
	// The exact runtime type must match, so a WSQuoteTask never equals a subclass instance or
	// another WSTask type with the same id. This check also makes the cast below valid.
	if (o == null || GetType().Equals(o.GetType()) == false) return(false);

	QuoteWSQuoteTask x = getWSQuoteTaskDataTransferObject();
	QuoteWSQuoteTask y = ((WSQuoteTask)o).getWSQuoteTaskDataTransferObject();

	// Two distinct wrappers without a DTO are never equal.
	if (x == null || y == null) return(false);
	// Identity is the id alone, matching IDENTIFIERS and GetHashCode. Other DTO fields, quote
	// included, are ignored, so a locally edited copy still equals the server's copy of the same
	// task.
	if (x.id.Equals(y.id) == false) return(false);

	return(true);
    } /* Equals */


    /**
     * Produce a meaningfull hashCode based upon some of the
     * member attributes but would be based upon all attributes.
     */
    public override int GetHashCode()
    {
        int result = 1;

        QuoteWSQuoteTask dto = getWSQuoteTaskDataTransferObject();

        // Returns 0 when there is no DTO. Equals treats such objects as unequal, which a shared
        // hash code permits.
        if (dto == null) return (0);

        // The hash depends only on id so that equal objects hash alike. Example: id 42 gives 31 *
        // 1 + 42 = 73. In the default unchecked context, an id above int.MaxValue - 31 wraps to a
        // negative hash instead of throwing.
        result = (31 * result) + dto.id;

        return(result);
    } /* hashCode */


    /**
     * Return whether a property name is a property that
     * is unique to this object.
     */
    public override bool IsIdentifierProperty(String name)
    {
	// Matches getter names such as "getId", not DTO field names, so "id" returns false. The match
	// is exact and case-sensitive.
	return IDENTIFIERS.Contains(name);
    } /* isIdentifierProperty */


    /**
     * Getter for the quote property.
     */
    public WSQuote getQuote
    {
        get
        {
	    // Throws NullReferenceException when this wrapper has no DTO. A task without a quote
	    // returns null.
	    QuoteWSQuote dataObject = getWSQuoteTaskDataTransferObject().quote;
	    if (dataObject == null) return(null);

	    WSQuote retValue = null;
	    // The returned WSQuote is created with this task as its wSObject.
	    retValue = (dataObject == null) ? null : WSQuote.createWSQuote(this, dataObject);
	    return(retValue);
        }
	set
        {
	    WSQuote localValue = value;
	    QuoteWSQuote dataObject = null;
	    dataObject = (localValue == null) ? null : localValue.getWSQuoteDataTransferObject();
	    // Only the local DTO changes here, and nothing reaches the server until a call that sends
	    // the DTO, such as update(). Assigning null clears the quote.
	    getWSQuoteTaskDataTransferObject().quote = dataObject;
        } /* set */
    } /* quote */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void cancel()
    {
	// The cast relies on `services` holding proxies of the type createWebService builds.
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    // Methods without a trailing underscore send this object's tokenParameter and its whole
	    // local DTO.
	    webService.cancel(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());
        }
        finally
        {
	    // Returning the proxy in finally keeps it available to later calls after a failed one.
	    // Moving this into the try body would skip it whenever the call throws.
	    returnWebService(services, webService);
        } /* finally */
    } /* cancel */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void cancel(String userComment)
    {
	// The proxy has no overloaded operations, so this overload forwards to the separately named
	// cancel2.
	cancel2(userComment);
    } /* cancel */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void cancel2(String userComment)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    webService.cancel2(
		tokenParameter,
		getWSQuoteTaskDataTransferObject(),
		userComment);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* cancel2 */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void cancel2_(String token, int wSTask, String userComment)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    // Methods ending in an underscore send only the caller's token and task id. This object's
	    // DTO and tokenParameter are not sent, though the call still goes to this object's url.
	    webService.cancel2_(
		token,
		wSTask,
		userComment);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* cancel2_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void cancel_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    webService.cancel_(
		token,
		wSTask);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* cancel_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void completeCurrentTaskStep(WSWorkflowTransition completionTransition, String userComment)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WSWorkflowTransition obj = completionTransition;
        WorkflowWSWorkflowTransition completionTransition_DTO = null;
        // A null transition is sent as a null DTO instead of being rejected here.
        completionTransition_DTO = (obj == null) ? null : obj.getWSWorkflowTransitionDataTransferObject();
	    webService.completeCurrentTaskStep(
		tokenParameter,
		getWSQuoteTaskDataTransferObject(),
		completionTransition_DTO,
		userComment);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* completeCurrentTaskStep */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void completeCurrentTaskStep(String completionTransition, String userComment)
    {
	// Forwards to completeCurrentTaskStep2, which sends the transition as a string instead of as a
	// DTO.
	completeCurrentTaskStep2(completionTransition, userComment);
    } /* completeCurrentTaskStep */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void completeCurrentTaskStep2(String completionTransition, String userComment)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    webService.completeCurrentTaskStep2(
		tokenParameter,
		getWSQuoteTaskDataTransferObject(),
		completionTransition,
		userComment);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* completeCurrentTaskStep2 */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void completeCurrentTaskStep2_(String token, int wSTask, String completionTransition, String userComment)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    webService.completeCurrentTaskStep2_(
		token,
		wSTask,
		completionTransition,
		userComment);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* completeCurrentTaskStep2_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void completeCurrentTaskStep_(String token, int wSTask, int completionTransition, String userComment)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    // This variant identifies the transition by an int; completeCurrentTaskStep2_ takes it as
	    // a string.
	    webService.completeCurrentTaskStep_(
		token,
		wSTask,
		completionTransition,
		userComment);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* completeCurrentTaskStep_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSAssetTranslation getAssetTranslation()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    AssetWSAssetTranslation tmpDTOVal = webService.getAssetTranslation(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());
	    WSAssetTranslation retValue = null;
	    retValue = (tmpDTOVal == null) ? null : WSAssetTranslation.createWSAssetTranslation(this, tmpDTOVal);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getAssetTranslation */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSAssetTranslation getAssetTranslation_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    AssetWSAssetTranslation tmpDTOVal = webService.getAssetTranslation_(
		token,
		wSTask);
	    WSAssetTranslation retValue = null;
	    retValue = (tmpDTOVal == null) ? null : WSAssetTranslation.createWSAssetTranslation(this, tmpDTOVal);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getAssetTranslation_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override String getAttribute(String attributeName)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    String retValue = webService.getAttribute(
		tokenParameter,
		getWSQuoteTaskDataTransferObject(),
		attributeName);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getAttribute */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSAutomaticTaskStep[] getAutomaticSteps()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSAutomaticTaskStep[] tmpDTOVals = webService.getAutomaticSteps(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());
	    // A null array from the service throws NullReferenceException here, while an empty array
	    // gives an empty result. Null entries stay null at the same index, so the result keeps the
	    // reply's length and order.
	    WSAutomaticTaskStep[] retValue = new WSAutomaticTaskStep[tmpDTOVals.Length];
            for (int i = 0; i < retValue.Length; i++)
            {
	        // Each non-null entry is wrapped with this task as its wSObject.
	        retValue[i] = (tmpDTOVals[i] == null) ? null : WSAutomaticTaskStep.createWSAutomaticTaskStep(this, tmpDTOVals[i]);

            } /* for retValue */

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getAutomaticSteps */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSAutomaticTaskStep[] getAutomaticSteps_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSAutomaticTaskStep[] tmpDTOVals = webService.getAutomaticSteps_(
		token,
		wSTask);
	    WSAutomaticTaskStep[] retValue = new WSAutomaticTaskStep[tmpDTOVals.Length];
            for (int i = 0; i < retValue.Length; i++)
            {
	        retValue[i] = (tmpDTOVals[i] == null) ? null : WSAutomaticTaskStep.createWSAutomaticTaskStep(this, tmpDTOVals[i]);

            } /* for retValue */

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getAutomaticSteps_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSAssetTranslation getCompleteAssetTranslation()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    AssetWSAssetTranslation tmpDTOVal = webService.getCompleteAssetTranslation(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());
	    WSAssetTranslation retValue = null;
	    retValue = (tmpDTOVal == null) ? null : WSAssetTranslation.createWSAssetTranslation(this, tmpDTOVal);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getCompleteAssetTranslation */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSAssetTranslation getCompleteAssetTranslation_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    AssetWSAssetTranslation tmpDTOVal = webService.getCompleteAssetTranslation_(
		token,
		wSTask);
	    WSAssetTranslation retValue = null;
	    retValue = (tmpDTOVal == null) ? null : WSAssetTranslation.createWSAssetTranslation(this, tmpDTOVal);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getCompleteAssetTranslation_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override int getDuration()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    int retValue = webService.getDuration(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getDuration */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override int getDuration_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    int retValue = webService.getDuration_(
		token,
		wSTask);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getDuration_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override int getExpectedDuration()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    int retValue = webService.getExpectedDuration(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getExpectedDuration */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override int getExpectedDuration_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    int retValue = webService.getExpectedDuration_(
		token,
		wSTask);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getExpectedDuration_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSHumanTaskStep[] getHumanSteps()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSHumanTaskStep[] tmpDTOVals = webService.getHumanSteps(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());
	    // Same conversion as in getAutomaticSteps: a null reply throws, and null entries keep
	    // their place.
	    WSHumanTaskStep[] retValue = new WSHumanTaskStep[tmpDTOVals.Length];
            for (int i = 0; i < retValue.Length; i++)
            {
	        retValue[i] = (tmpDTOVals[i] == null) ? null : WSHumanTaskStep.createWSHumanTaskStep(this, tmpDTOVals[i]);

            } /* for retValue */

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getHumanSteps */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSHumanTaskStep[] getHumanSteps_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSHumanTaskStep[] tmpDTOVals = webService.getHumanSteps_(
		token,
		wSTask);
	    WSHumanTaskStep[] retValue = new WSHumanTaskStep[tmpDTOVals.Length];
            for (int i = 0; i < retValue.Length; i++)
            {
	        retValue[i] = (tmpDTOVals[i] == null) ? null : WSHumanTaskStep.createWSHumanTaskStep(this, tmpDTOVals[i]);

            } /* for retValue */

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getHumanSteps_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override bool getIncludeInCost()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    // The flag is read from the server on every call and never stored in the DTO, so each read
	    // reflects the server's value at that moment.
	    bool retValue = webService.getIncludeInCost(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getIncludeInCost */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override bool getIncludeInCost_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    bool retValue = webService.getIncludeInCost_(
		token,
		wSTask);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getIncludeInCost_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSDependentIssue[] getIssues(bool includeClosed)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    IssueWSDependentIssue[] tmpDTOVals = webService.getIssues(
		tokenParameter,
		getWSQuoteTaskDataTransferObject(),
		includeClosed);
	    // Same conversion as in getAutomaticSteps: a null reply throws, and null entries keep
	    // their place.
	    WSDependentIssue[] retValue = new WSDependentIssue[tmpDTOVals.Length];
            for (int i = 0; i < retValue.Length; i++)
            {
	        retValue[i] = (tmpDTOVals[i] == null) ? null : WSDependentIssue.createWSDependentIssue(this, tmpDTOVals[i]);

            } /* for retValue */

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getIssues */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSDependentIssue[] getIssues_(String token, int wSTask, bool includeClosed)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    IssueWSDependentIssue[] tmpDTOVals = webService.getIssues_(
		token,
		wSTask,
		includeClosed);
	    WSDependentIssue[] retValue = new WSDependentIssue[tmpDTOVals.Length];
            for (int i = 0; i < retValue.Length; i++)
            {
	        retValue[i] = (tmpDTOVals[i] == null) ? null : WSDependentIssue.createWSDependentIssue(this, tmpDTOVals[i]);

            } /* for retValue */

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getIssues_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSTask getParentTask()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSTask tmpDTOVal = webService.getParentTask(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());
	    WSTask retValue = null;
	    // The parent comes back as a WSTask with this task as its wSObject.
	    retValue = (tmpDTOVal == null) ? null : WSTask.createWSTask(this, tmpDTOVal);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getParentTask */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSTask getParentTask_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSTask tmpDTOVal = webService.getParentTask_(
		token,
		wSTask);
	    WSTask retValue = null;
	    retValue = (tmpDTOVal == null) ? null : WSTask.createWSTask(this, tmpDTOVal);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getParentTask_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSProject getProject()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSProject tmpDTOVal = webService.getProject(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());
	    WSProject retValue = null;
	    retValue = (tmpDTOVal == null) ? null : WSProject.createWSProject(this, tmpDTOVal);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getProject */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSProject getProject_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSProject tmpDTOVal = webService.getProject_(
		token,
		wSTask);
	    WSProject retValue = null;
	    retValue = (tmpDTOVal == null) ? null : WSProject.createWSProject(this, tmpDTOVal);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getProject_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSTaskStep[] getSteps()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSTaskStep[] tmpDTOVals = webService.getSteps(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());
	    // Same conversion as in getAutomaticSteps: a null reply throws, and null entries keep
	    // their place.
	    WSTaskStep[] retValue = new WSTaskStep[tmpDTOVals.Length];
            for (int i = 0; i < retValue.Length; i++)
            {
	        retValue[i] = (tmpDTOVals[i] == null) ? null : WSTaskStep.createWSTaskStep(this, tmpDTOVals[i]);

            } /* for retValue */

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getSteps */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSTaskStep[] getSteps_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSTaskStep[] tmpDTOVals = webService.getSteps_(
		token,
		wSTask);
	    WSTaskStep[] retValue = new WSTaskStep[tmpDTOVals.Length];
            for (int i = 0; i < retValue.Length; i++)
            {
	        retValue[i] = (tmpDTOVals[i] == null) ? null : WSTaskStep.createWSTaskStep(this, tmpDTOVals[i]);

            } /* for retValue */

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getSteps_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSTaskHistory getTaskHistory()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSTaskHistory tmpDTOVal = webService.getTaskHistory(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());
	    WSTaskHistory retValue = null;
	    retValue = (tmpDTOVal == null) ? null : WSTaskHistory.createWSTaskHistory(this, tmpDTOVal);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getTaskHistory */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSTaskHistory getTaskHistory_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSTaskHistory tmpDTOVal = webService.getTaskHistory_(
		token,
		wSTask);
	    WSTaskHistory retValue = null;
	    retValue = (tmpDTOVal == null) ? null : WSTaskHistory.createWSTaskHistory(this, tmpDTOVal);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getTaskHistory_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSTaskTranslationProgress getTranslationProgress()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSTaskTranslationProgress tmpDTOVal = webService.getTranslationProgress(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());
	    WSTaskTranslationProgress retValue = null;
	    retValue = (tmpDTOVal == null) ? null : WSTaskTranslationProgress.createWSTaskTranslationProgress(this, tmpDTOVal);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getTranslationProgress */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override WSTaskTranslationProgress getTranslationProgress_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    WorkflowWSTaskTranslationProgress tmpDTOVal = webService.getTranslationProgress_(
		token,
		wSTask);
	    WSTaskTranslationProgress retValue = null;
	    retValue = (tmpDTOVal == null) ? null : WSTaskTranslationProgress.createWSTaskTranslationProgress(this, tmpDTOVal);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* getTranslationProgress_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override bool isOnHold()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    // Each call is a round trip, and the result is not kept on this object.
	    bool retValue = webService.isOnHold(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* isOnHold */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override bool isOnHold_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    bool retValue = webService.isOnHold_(
		token,
		wSTask);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* isOnHold_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override bool isSourceChanged()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    bool retValue = webService.isSourceChanged(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* isSourceChanged */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override bool isSourceChanged_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    bool retValue = webService.isSourceChanged_(
		token,
		wSTask);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* isSourceChanged_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override bool isUpdatePending()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    bool retValue = webService.isUpdatePending(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* isUpdatePending */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override bool isUpdatePending_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    bool retValue = webService.isUpdatePending_(
		token,
		wSTask);

	    return(retValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* isUpdatePending_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void resumeExecution()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    webService.resumeExecution(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* resumeExecution */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void resumeExecution_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    webService.resumeExecution_(
		token,
		wSTask);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* resumeExecution_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void setAttribute(String attributeName, String attributeValue)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    webService.setAttribute(
		tokenParameter,
		getWSQuoteTaskDataTransferObject(),
		attributeName,
		attributeValue);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* setAttribute */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void setClaimant(Com.Garsavel.Webservices.Client.User.WSUser user)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    Com.Garsavel.Webservices.Client.User.WSUser obj = user;
	    UserWSUser user_DTO = null;
	    // A null user is sent as a null DTO rather than rejected here.
	    user_DTO = (obj == null) ? null : obj.getWSUserDataTransferObject();
	    webService.setClaimant(
		tokenParameter,
		getWSQuoteTaskDataTransferObject(),
		user_DTO);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* setClaimant */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void setClaimant_(String token, int wSTask, String user)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    // Unlike setClaimant, the user goes as a string, not as a DTO.
	    webService.setClaimant_(
		token,
		wSTask,
		user);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* setClaimant_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void setFileAttribute(String name, String attachedFile)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    // The attachment is added to the proxy before setFileAttribute runs because the call sends
	    // the request as soon as it is invoked, and an attachment added afterwards could not be
	    // part of it. attachedFile is passed both to addAttachment and as the call's own argument.
	    addAttachment(attachedFile, webService);
	    webService.setFileAttribute(
		tokenParameter,
		getWSQuoteTaskDataTransferObject(),
		name,
		attachedFile);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* setFileAttribute */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void setIncludeInCost(bool includeInCost)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    // The flag is sent straight to the server, and the local DTO is not changed.
	    webService.setIncludeInCost(
		tokenParameter,
		getWSQuoteTaskDataTransferObject(),
		includeInCost);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* setIncludeInCost */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void setIncludeInCost_(String token, int wSTask, bool includeInCost)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    webService.setIncludeInCost_(
		token,
		wSTask,
		includeInCost);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* setIncludeInCost_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void unsetClaimant()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    webService.unsetClaimant(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* unsetClaimant */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void unsetClaimant_(String token, int wSTask)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    webService.unsetClaimant_(
		token,
		wSTask);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* unsetClaimant_ */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void update()
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    // Sends the whole local DTO, including changes such as a quote assigned through getQuote.
	    webService.update(
		tokenParameter,
		getWSQuoteTaskDataTransferObject());
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* update */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void update(bool includeInCost)
    {
	// Forwards to updateTask, the separately named operation that takes includeInCost.
	updateTask(includeInCost);
    } /* update */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void updateTask(bool includeInCost)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    // Unlike update(), this sends includeInCost along with the DTO.
	    webService.updateTask(
		tokenParameter,
		getWSQuoteTaskDataTransferObject(),
		includeInCost);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* updateTask */


    /**
     * Call a particular web service method marshaled to the
     * server by proxy.
     */
    public override void updateTask_(String token, int wSTask, bool includeInCost)
    {
	QuoteWSQuoteTaskService webService = (QuoteWSQuoteTaskService)getWebService(services, url);

        try
        {
	    webService.updateTask_(
		token,
		wSTask,
		includeInCost);
        }
        finally
        {
	    returnWebService(services, webService);
        } /* finally */
    } /* updateTask_ */
} /* end of class WSQuoteTask */

}
