/*
 * Wraps one BackgroundWSBackgroundJob data object, a job run in the background, and exposes its
 * SOAP job-control calls. The properties read and write the local data object, and the job's
 * identity is its id alone in Equals, GetHashCode and IDENTIFIERS. Each control operation comes in
 * two forms. One sends the whole local data object with the stored token. The form with a trailing
 * underscore takes an explicit token and job id and ignores this object's data. Every call takes a
 * service from the static services list and hands it back in a finally block, even when the call
 * throws.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Data;
namespace Com.Garsavel.Webservices.Client.Background
{
    /// <summary>
    /// A background job is submitted to the OLM queuing system and will get
    /// run as a background task.
    /// </summary>
    
    public class WSBackgroundJob : WSObject
    {
	/// <summary>
	/// Starts with an empty data object, so every property reads its default until it is set.
	/// </summary>
	public WSBackgroundJob()
	{
	    dataTransferObject = new BackgroundWSBackgroundJob();
	}

	/// <summary>
	/// Pairs the wrapper with a fresh, empty data object passed to the base constructor.
	/// </summary>
	public WSBackgroundJob(WSObject wSObject)
	    : base(wSObject, (Com.Garsavel.Webservices.Data.WSObject) new BackgroundWSBackgroundJob())
	{}
	
	public WSBackgroundJob(WSObject wSObject,
			       Com.Garsavel.Webservices.Data.WSObject dataObject)
	    : base(wSObject, dataObject)
	{}
	
	/// <summary>
	/// Every property and call goes through this cast; it throws InvalidCastException if the held
	/// object is another data type.
	/// </summary>
	public BackgroundWSBackgroundJob getWSBackgroundJobDataTransferObject()
	{
	    return (BackgroundWSBackgroundJob) dataTransferObject;
	}
	
	/// <summary>
	/// Returns null instead of an empty wrapper when no data object was given.
	/// </summary>
	public static WSBackgroundJob createWSBackgroundJob(WSObject wSObject, BackgroundWSBackgroundJob wSBackgroundJob)
        {
            if (wSBackgroundJob == null)
            {
                return null;
            }
            else
            {
                return new WSBackgroundJob(wSObject, wSBackgroundJob);
            }
        }

	/// <summary>
	/// Static, so all jobs share it; every service method passes it to getWebService and
	/// returnWebService.
	/// </summary>
	private static IList services = new ArrayList();
	/// <summary>
	/// Example: a base url ending in /services yields an endpoint ending in
	/// /services/BackgroundWSBackgroundJob.
	/// </summary>
	protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService (string url)
	{
	    BackgroundWSBackgroundJobService service =
		new BackgroundWSBackgroundJobService ();
	    service.Url = url + "/BackgroundWSBackgroundJob";
	    return service;
	}
	/// <summary>
	/// Only getId counts as an identifier property.
	/// </summary>
	private static readonly IList IDENTIFIERS =
	    new ArrayList(new String [] { "getId" });
	/// <summary>
	/// Two jobs are equal when their runtime types match exactly and their data objects carry the
	/// same id. Status, dates and every other field are ignored.
	/// </summary>
	public override bool Equals (Object o)
	{
	    if (this == o)
		return true;
	    if (o == null)
		return false;
	    if (!(this.GetType ().Equals (o.GetType ())))
		return false;
	    BackgroundWSBackgroundJob thiz =
		this.getWSBackgroundJobDataTransferObject ();
	    BackgroundWSBackgroundJob that =
		((WSBackgroundJob) o).getWSBackgroundJobDataTransferObject ();
	    if (thiz == null || that == null)
		return false;
	    if (!thiz.id.Equals (that.id))
		return false;
	    return true;
	}
	/// <summary>
	/// The hash depends on the id alone, matching Equals. Example: id 12 gives 31 * 1 + 12 = 43.
	/// </summary>
	public override int GetHashCode ()
	{
	    int result = 1;
	    BackgroundWSBackgroundJob me =
		getWSBackgroundJobDataTransferObject ();
	    if (me == null)
		return 0;
	    result = 31 * result + me.id;
	    return result;
	}
	public override  bool IsIdentifierProperty (string name)
	{
	    return IDENTIFIERS.Contains (name);
	}
	/// <summary>
	/// DateTime cannot be null, so a completion date that is not set reads as default(DateTime),
	/// not null.
	/// </summary>
	public System.DateTime getCompletionDate {
	    get	{
		System.DateTime completionDate = getWSBackgroundJobDataTransferObject().completionDate;
		return completionDate;
	    }
	    set	{
		getWSBackgroundJobDataTransferObject().completionDate = value;
	    }
	}
	public string getProcessOutput {
	    get	{
		string processOutput = getWSBackgroundJobDataTransferObject().processOutput;
		return processOutput;
	    }
	    set	{
		getWSBackgroundJobDataTransferObject().processOutput = value;
	    }
	}
	public int getPriority {
	    get	{
		int priority = getWSBackgroundJobDataTransferObject().priority;
		return priority;
	    }
	    set	{
		getWSBackgroundJobDataTransferObject().priority = value;
	    }
	}
	public string getName {
	    get	{
		string name = getWSBackgroundJobDataTransferObject().name;
		return name;
	    }
	    set	{
		getWSBackgroundJobDataTransferObject().name = value;
	    }
	}
	public System.DateTime getStartDate {
	    get	{
		System.DateTime startDate = getWSBackgroundJobDataTransferObject().startDate;
		return startDate;
	    }
	    set	{
		getWSBackgroundJobDataTransferObject().startDate = value;
	    }
	}
	public string getDaemonLocation {
	    get	{
		string daemonLocation = getWSBackgroundJobDataTransferObject().daemonLocation;
		return daemonLocation;
	    }
	    set	{
		getWSBackgroundJobDataTransferObject().daemonLocation = value;
	    }
	}
	/// <summary>
	/// A read builds a WSUser through WSUser.createWSUser, with this job as the first argument, or
	/// returns null when no creator is stored. A write stores the user's data object, and null
	/// clears it.
	/// </summary>
	public WSUser getCreator {
	    get	{
		Com.Garsavel.Webservices.Data.UserWSUser creator = getWSBackgroundJobDataTransferObject().creator;
		if (creator == null) {
		    return null;
		}

		WSUser creator1 = null;
		creator1 = creator == null ? null : WSUser.createWSUser(this, creator);
		return creator1;
	    }
	    set	{
		WSUser wSUser = value;
		Com.Garsavel.Webservices.Data.UserWSUser _value = null;
		_value = wSUser == null ? null : wSUser.getWSUserDataTransferObject();
		getWSBackgroundJobDataTransferObject().creator = _value;
	    }
	}
	public BackgroundWSBackgroundJobStatus getJobStatus {
	    get	{
		BackgroundWSBackgroundJobStatus jobStatus = getWSBackgroundJobDataTransferObject().jobStatus;
		return jobStatus;
	    }
	    set	{
		getWSBackgroundJobDataTransferObject().jobStatus = value;
	    }
	}
	public System.DateTime getCreationDate {
	    get	{
		System.DateTime creationDate = getWSBackgroundJobDataTransferObject().creationDate;
		return creationDate;
	    }
	    set	{
		getWSBackgroundJobDataTransferObject().creationDate = value;
	    }
	}
	/// <summary>
	/// Sends the local data object, so any property edits not yet saved travel with the request
	/// along with the id.
	/// </summary>
	public virtual void cancel ()
	{
	    BackgroundWSBackgroundJobService service = (BackgroundWSBackgroundJobService) getWebService (services, url);
	    try
	    {
		service.cancel (tokenParameter, getWSBackgroundJobDataTransferObject ());
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Acts on the job with the given id and token. This instance supplies only its url and the
	/// shared service list.
	/// </summary>
	public virtual void cancel_ (string token, int wSBackgroundJob)
	{
	    BackgroundWSBackgroundJobService service = (BackgroundWSBackgroundJobService) getWebService (services, url);
	    try
	    {
		service.cancel_ (token, wSBackgroundJob);
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// The service call and getAttachment both receive the same service instance and
	/// attachedFileResult. getAttachment runs before the finally block hands that instance back.
	/// </summary>
	public virtual void getProcessLogFile (string attachedFileResult)
	{
	    BackgroundWSBackgroundJobService service = (BackgroundWSBackgroundJobService) getWebService (services, url);
	    try
	    {
		service.getProcessLogFile (tokenParameter, getWSBackgroundJobDataTransferObject (), attachedFileResult);
		getAttachment (attachedFileResult, service);
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Same two-step fetch by explicit token and job id, with getAttachment again running before
	/// the service is handed back.
	/// </summary>
	public virtual void getProcessLogFile_ (string token, int wSBackgroundJob, string attachedFileResult)
	{
	    BackgroundWSBackgroundJobService service = (BackgroundWSBackgroundJobService) getWebService (services, url);
	    try
	    {
		service.getProcessLogFile_ (token, wSBackgroundJob, attachedFileResult);
		getAttachment (attachedFileResult, service);
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Sends the local data object with the stored token.
	/// </summary>
	public virtual void resume ()
	{
	    BackgroundWSBackgroundJobService service = (BackgroundWSBackgroundJobService) getWebService (services, url);
	    try
	    {
		service.resume (tokenParameter, getWSBackgroundJobDataTransferObject ());
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Form that takes an explicit token and job id.
	/// </summary>
	public virtual void resume_ (string token, int wSBackgroundJob)
	{
	    BackgroundWSBackgroundJobService service = (BackgroundWSBackgroundJobService) getWebService (services, url);
	    try
	    {
		service.resume_ (token, wSBackgroundJob);
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Sends the local data object with the stored token.
	/// </summary>
	public virtual void suspend ()
	{
	    BackgroundWSBackgroundJobService service = (BackgroundWSBackgroundJobService) getWebService (services, url);
	    try
	    {
		service.suspend (tokenParameter, getWSBackgroundJobDataTransferObject ());
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Form that takes an explicit token and job id.
	/// </summary>
	public virtual void suspend_ (string token, int wSBackgroundJob)
	{
	    BackgroundWSBackgroundJobService service = (BackgroundWSBackgroundJobService) getWebService (services, url);
	    try
	    {
		service.suspend_ (token, wSBackgroundJob);
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Pushes every field of the local data object, such as priority or name, to the server. Setter
	/// changes are not sent until this runs.
	/// </summary>
	public virtual void update ()
	{
	    BackgroundWSBackgroundJobService service = (BackgroundWSBackgroundJobService) getWebService (services, url);
	    try
	    {
		service.update (tokenParameter, getWSBackgroundJobDataTransferObject ());
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
    }
}
