/*
 * Wraps a term task for client code. It holds the task's data object (a TdWSTdTermTask) and
 * forwards each workflow operation to a SOAP proxy for the "/TdWSTdTermTask" endpoint. Every
 * remote method follows the same three steps: it gets a proxy through getWebService with the
 * class-wide services list and url, makes one call, and hands the proxy back through
 * returnWebService in a finally block. Plain methods send tokenParameter together with this
 * object's whole data object. Methods ending in an underscore instead take a caller-supplied token
 * and an integer task id. Results are wrapped in client types through their static create
 * factories, with this task passed as the parent, and equality and hashing depend only on the data
 * object's id.
 */
using System;
using System.Collections;
using Microsoft.Web.Services2;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Client.Asset;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Data;
using Com.Garsavel.Webservices.Client.Issue;
using Com.Garsavel.Webservices.Client.Tm;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Client.Td;
using Com.Garsavel.Webservices.Client.Workflow;

namespace Com.Garsavel.Webservices.Client.Td
{
  /// <summary>
  /// Client-side handle for one term task; the state that travels to the server is the inherited
  /// dataTransferObject, and the server does the work for every operation below.
  /// </summary>
  public class WSTdTermTask : WSTask
  {
    /// <summary>
    /// Parameterless construction leaves the parent to the base class default and only supplies an
    /// empty data object, so the instance has no id until its fields are filled in.
    /// </summary>
    public WSTdTermTask()
    {
      // Assigns the inherited field directly because this constructor does not go through the base
      // constructor that takes a data object.
      dataTransferObject = new TdWSTdTermTask();
    }

    /// <summary>
    /// Gives the task a parent wSObject and a fresh, empty TdWSTdTermTask; use it when creating a
    /// new task on the client side rather than wrapping one returned by the server.
    /// </summary>
    public WSTdTermTask(WSObject wSObject)
      : base(wSObject, new TdWSTdTermTask())
    {
    }

    /// <summary>
    /// Wraps an existing data object, usually one received from the server; createWSTdTermTask goes
    /// through this constructor.
    /// </summary>
    public WSTdTermTask(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) 
      : base(wSObject, dataObject) 
    {
    }

    /**
     * Return the DataTransferObject for TdWSTdTermTask
     *
     * @return TdWSTdTermTask
     */
    public TdWSTdTermTask getWSTdTermTaskDataTransferObject()
    {
      // The third constructor accepts any Data.WSObject, so this cast throws InvalidCastException
      // unless that constructor was given a TdWSTdTermTask; every remote method below depends on
      // this getter.
      return (TdWSTdTermTask) dataTransferObject;
    }

    /// <summary>
    /// Maps a null data object to a null wrapper, so a missing value from the server can be passed
    /// straight through without a separate null check at each caller.
    /// </summary>
    public static WSTdTermTask createWSTdTermTask(WSObject wSObject,
      TdWSTdTermTask wSTdTermTask) 
    {
      return wSTdTermTask == null ? null : 
        new WSTdTermTask(wSObject, wSTdTermTask);
    }

    /// <summary>
    /// Builds the proxy for this class's endpoint, so url must be the service root without the
    /// endpoint name; a root of "base" yields "base/TdWSTdTermTask".
    /// </summary>
    protected override SoapHttpClientProtocol createWebService(string url) 
    {
      TdWSTdTermTaskService service = new TdWSTdTermTaskService();
      service.Url = url + "/TdWSTdTermTask";
      return service;
    }

    /// <summary>
    /// Two wrappers are equal only when they have exactly the same runtime type, both have a data
    /// object, and the two ids are equal; other fields such as term are ignored.
    /// </summary>
    public override bool Equals(object o) 
    {
      if(this == o) return true;
      // GetType().Equals compares the exact runtime types, so an instance of a subclass never
      // equals a plain WSTdTermTask even when the ids match.
      if(o == null || !GetType().Equals(o.GetType())) return false;

      TdWSTdTermTask dto = getWSTdTermTaskDataTransferObject();
      // This cast cannot fail because the type check above has already ensured that o has the same
      // type as this.
      TdWSTdTermTask dto2 = ((WSTdTermTask) o).getWSTdTermTaskDataTransferObject();

      // The ids are compared only when both sides have a data object.
      if(dto != null && dto2 != null)
      {
        if(!dto.id.Equals(dto2.id))
        {
          return false;
        }
      }
      else 
      {
        // If either data object is null the result is false, so two distinct wrappers without data
        // objects are unequal; only the reference check above makes such a wrapper equal to
        // itself.
        return false;
      }

      return true;
    }

    /// <summary>
    /// The hash uses the same id that Equals compares, so equal wrappers always hash alike; for id
    /// 7 the result is 31 * 1 + 7 = 38.
    /// </summary>
    public override int GetHashCode() 
    {
      int hash = 1;
      TdWSTdTermTask dto = getWSTdTermTaskDataTransferObject();

      // A missing data object hashes to 0, consistent with Equals treating such wrappers as equal
      // only to themselves.
      if(dto == null) return 0;

      hash = 31 * hash + dto.id;

      return hash;
    }

    /**
     * Tests if the passed in property name defines the object's identity (eg PK field or fields)
     *
     * @param name the name of the property being tested
     *
     * @return true if this is an id field, false otherwise
     */
    public override bool IsIdentifierProperty(string name) 
    {
      // IDENTIFIERS holds the single entry "getId", so only that exact string returns true;
      // ArrayList.Contains compares with Equals, which makes the test case-sensitive.
      return IDENTIFIERS.Contains(name);
    }

    // Property accessors
    /*
     *Field of type TdTerm*/
    public WSTdTerm getTerm
    {
      get
      {
        // Reads the term from the local data object on every access, with no remote call, so the
        // result reflects whatever was last received or set.
        TdWSTdTerm dto = getWSTdTermTaskDataTransferObject().term;
        if(dto == null) return null;

        WSTdTerm wSTdTerm = null;
        // The early return above has already handled null, so here the factory branch is always
        // taken and builds the wrapper with this task as its parent.
        wSTdTerm = (dto==null)?null:WSTdTerm.createWSTdTerm(this, dto);
        return wSTdTerm;
      }
      set
      {
        // The setter changes only the local data object and makes no remote call; the new term
        // reaches the server only when a later call sends the data object, such as update.
        WSTdTerm wSTdTerm = value;
        TdWSTdTerm tdWSTdTerm = null;
        // Assigning null clears the term in the data object; otherwise the term wrapper's own data
        // object is stored, so both share it.
        tdWSTdTerm = (wSTdTerm==null) ? null : wSTdTerm.getWSTdTermDataTransferObject();
        getWSTdTermTaskDataTransferObject().term=tdWSTdTerm;
      }
    }

    /**
     * 
     * @return void
     * @param WSTask
     */
    public override void cancel()
    {
      // The cast requires getWebService to return a TdWSTdTermTaskService, which is the type
      // createWebService produces; the static services list and url are passed so the base class
      // can supply the proxy.
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // Sends the current data object, so the server acts on the task it identifies, including
        // any unsaved local changes to it.
        webService.cancel(tokenParameter, getWSTdTermTaskDataTransferObject());
      }
      finally
      {
        // Runs even when the SOAP call throws, so the proxy is always handed back; the exception
        // still reaches the caller.
        returnWebService(services, webService);
      }

    }

    /**
     * 
     * @return void
     * @param WSTask
     * @param string 
     */
    public override void cancel(string userComment)
    {
      // Delegates so that both cancel overloads that take a comment reach the server through the
      // single cancel2 operation.
      cancel2(userComment);
    }

     public override void cancel2(string userComment)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // Sends the comment as given; a null comment is passed to the proxy unchanged.
        webService.cancel2(tokenParameter, getWSTdTermTaskDataTransferObject(), userComment);
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

       public override void cancel2_(string token, int wSTask, string userComment)
    {
      // Underscore variants ignore this object's data object and tokenParameter; they act on the
      // task with id wSTask, authorised by the token argument, but still use this instance's url
      // and the shared services list.
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // Acts on the task with id wSTask rather than on this object's task.
        webService.cancel2_(token, wSTask, userComment);
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return void
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override void cancel_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // No local state is read or changed, so this object's data object is not updated by the
        // cancel.
        webService.cancel_(token, wSTask);
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return void
     * @param WSTask
     * @param WSWorkflowTransition 
     */
    public override void completeCurrentTaskStep(WSWorkflowTransition completionTransition, string userComment)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // A null transition is sent as null instead of throwing; otherwise the transition's data
        // object is sent alongside this task's data object.
        webService.completeCurrentTaskStep(tokenParameter, getWSTdTermTaskDataTransferObject(),
          (completionTransition==null)?null:completionTransition.getWSWorkflowTransitionDataTransferObject(), userComment);
      }
      finally
      {
        returnWebService(services, webService);
      }

    }

    public override void completeCurrentTaskStep(string completionTransition, string userComment)
    {
      // The string form of the transition is routed through completeCurrentTaskStep2, which calls
      // the matching remote operation.
      completeCurrentTaskStep2(completionTransition, userComment);
    }

    public override void completeCurrentTaskStep2(string completionTransition, string userComment)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Here the transition travels as a string, unlike the overload above, which sends a
        // transition data object.
        webService.completeCurrentTaskStep2(tokenParameter, getWSTdTermTaskDataTransferObject(), completionTransition, userComment);
      }
      finally
      {
        returnWebService(services, webService);
      }

    }

        public override void completeCurrentTaskStep2_(string token, int wSTask, string completionTransition, string userComment)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // This variant takes the transition as a string, while completeCurrentTaskStep_ below
        // takes it as an integer.
        webService.completeCurrentTaskStep2_(token, wSTask, completionTransition, userComment);
      }
      finally
      {
        returnWebService(services, webService);
      }

    }

    /**
     * 
     * @return void
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     * @param WSWorkflowTransition
     */
    public override void completeCurrentTaskStep_(string token, int wSTask, int completionTransition, string userComment)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // The transition is passed as an integer, unlike the string in completeCurrentTaskStep2_.
        webService.completeCurrentTaskStep_(token, wSTask, completionTransition, userComment);
      }
      finally
      {
        returnWebService(services, webService);
      }

    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation
     * @param WSTask
     */
    public override WSAssetTranslation getAssetTranslation()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // The server returns a raw asset data object; it is wrapped with this task as its parent.
        AssetWSAssetTranslation ret = webService.getAssetTranslation(tokenParameter, getWSTdTermTaskDataTransferObject());
        WSAssetTranslation wret = null;
        // A null result becomes a null wrapper through the conditional, without calling the
        // factory.
        wret = ret==null ? null : WSAssetTranslation.createWSAssetTranslation(this, ret);
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override WSAssetTranslation getAssetTranslation_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Same wrapping as getAssetTranslation, but the task is identified by wSTask and the
        // supplied token.
        AssetWSAssetTranslation ret = webService.getAssetTranslation_(token, wSTask);
        WSAssetTranslation wret = null;
        wret = ret==null ? null : WSAssetTranslation.createWSAssetTranslation(this, ret);
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return string
     * @param WSTask
     * @param string 
     */
    public override string getAttribute(string attributeName)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // The string from the server is returned unchanged, including null.
        string ret = webService.getAttribute(tokenParameter, getWSTdTermTaskDataTransferObject(), attributeName);
        return ret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[]
     * @param WSTask
     */
    public override WSAutomaticTaskStep[] getAutomaticSteps()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // The data object is sent so the server can identify the task; the steps come back as raw
        // workflow data objects.
        WorkflowWSAutomaticTaskStep[] ret = webService.getAutomaticSteps(tokenParameter, getWSTdTermTaskDataTransferObject());
        // The result array matches the server array's length, so an empty reply gives an empty
        // array; a null reply throws NullReferenceException here, and the proxy is still returned
        // in finally.
        WSAutomaticTaskStep[] wret = new WSAutomaticTaskStep[ret.Length];
        for (int i=0; i < wret.Length; i++)
        {
          // Positions are kept and null entries stay null; for example, a reply of three entries
          // with a null in the middle becomes step, null, step.
          wret[i] = ret[i]==null ? null : WSAutomaticTaskStep.createWSAutomaticTaskStep(this, ret[i]);
        }
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[]
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override WSAutomaticTaskStep[] getAutomaticSteps_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Same conversion as getAutomaticSteps, for the task with id wSTask.
        WorkflowWSAutomaticTaskStep[] ret = webService.getAutomaticSteps_(token, wSTask);
        WSAutomaticTaskStep[] wret = new WSAutomaticTaskStep[ret.Length];
        for (int i=0; i < wret.Length; i++)
        {
          wret[i] = ret[i]==null ? null : WSAutomaticTaskStep.createWSAutomaticTaskStep(this, ret[i]);
        }
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation
     * @param WSTask
     */
    public override WSAssetTranslation getCompleteAssetTranslation()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Differs from getAssetTranslation only in the remote operation called; the wrapping and
        // null handling are identical.
        AssetWSAssetTranslation ret = webService.getCompleteAssetTranslation(tokenParameter, getWSTdTermTaskDataTransferObject());
        WSAssetTranslation wret = null;
        wret = ret==null ? null : WSAssetTranslation.createWSAssetTranslation(this, ret);
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override WSAssetTranslation getCompleteAssetTranslation_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Looks the task up by id and token rather than by this object's data object.
        AssetWSAssetTranslation ret = webService.getCompleteAssetTranslation_(token, wSTask);
        WSAssetTranslation wret = null;
        wret = ret==null ? null : WSAssetTranslation.createWSAssetTranslation(this, ret);
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return int
     * @param WSTask
     */
    public override int getDuration()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // The integer is passed through unchanged; any conversion is left to the caller.
        int ret = webService.getDuration(tokenParameter, getWSTdTermTaskDataTransferObject());
        return ret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return int
     * @param WSTask
     */
    public override int getDuration_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Reads the value for the task with id wSTask, not for this object's task.
        int ret = webService.getDuration_(token, wSTask);
        return ret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return int
     * @param WSTask
     */
    public override int getExpectedDuration()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Returned as received from the server, with no local caching, so each call makes a round
        // trip.
        int ret = webService.getExpectedDuration(tokenParameter, getWSTdTermTaskDataTransferObject());
        return ret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return int
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override int getExpectedDuration_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Identifies the task by id and the supplied token.
        int ret = webService.getExpectedDuration_(token, wSTask);
        return ret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[]
     * @param WSTask
     */
    public override WSHumanTaskStep[] getHumanSteps()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Each element is wrapped in order, with null entries kept as null, as in
        // getAutomaticSteps.
        WorkflowWSHumanTaskStep[] ret = webService.getHumanSteps(tokenParameter, getWSTdTermTaskDataTransferObject());
        WSHumanTaskStep[] wret = new WSHumanTaskStep[ret.Length];
        for (int i=0; i < wret.Length; i++)
        {
          wret[i] = ret[i]==null ? null : WSHumanTaskStep.createWSHumanTaskStep(this, ret[i]);
        }
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[]
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override WSHumanTaskStep[] getHumanSteps_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // The length of the reply sets the size of the result, so an empty server array gives an
        // empty result.
        WorkflowWSHumanTaskStep[] ret = webService.getHumanSteps_(token, wSTask);
        WSHumanTaskStep[] wret = new WSHumanTaskStep[ret.Length];
        for (int i=0; i < wret.Length; i++)
        {
          wret[i] = ret[i]==null ? null : WSHumanTaskStep.createWSHumanTaskStep(this, ret[i]);
        }
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return boolean
     * @param WSTask
     */
    public override bool getIncludeInCost()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // The flag is read from the server, not from the local data object, so it can differ from
        // any value not yet sent.
        bool ret = webService.getIncludeInCost(tokenParameter, getWSTdTermTaskDataTransferObject());
        return ret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return boolean
     * @param WSTask
     */
    public override bool getIncludeInCost_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Reads the flag of the task with id wSTask.
        bool ret = webService.getIncludeInCost_(token, wSTask);
        return ret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * Get a list of issues attached to the WSTask.
     *
     * @param boolean includeClosed whether to include closed issues in the result or not
     * @return WSIssue[] list of issues attached to this WSTask
     * @param WSTask
     * @param boolean includeClosed
     */
    public override WSDependentIssue[] getIssues(bool includeClosed)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // includeClosed is sent as given, and the server decides which issues match; each issue is
        // wrapped as a WSDependentIssue with this task as its parent.
        IssueWSDependentIssue[] ret = webService.getIssues(tokenParameter, getWSTdTermTaskDataTransferObject(), includeClosed);
        WSDependentIssue[] wret = new WSDependentIssue[ret.Length];
        for (int i=0; i < wret.Length; i++)
        {
          wret[i] = ret[i]==null ? null : WSDependentIssue.createWSDependentIssue(this, ret[i]);
        }
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * Get a list of issues attached to the WSTask.
     *
     * @param boolean includeClosed whether to include closed issues in the result or not
     * @return WSIssue[] list of issues attached to this WSTask
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     * @param boolean includeClosed
     */
    public override WSDependentIssue[] getIssues_(string token, int wSTask, bool includeClosed)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Same conversion as getIssues, applied to the issues of the task with id wSTask.
        IssueWSDependentIssue[] ret = webService.getIssues_(token, wSTask, includeClosed);
        WSDependentIssue[] wret = new WSDependentIssue[ret.Length];
        for (int i=0; i < wret.Length; i++)
        {
          wret[i] = ret[i]==null ? null : WSDependentIssue.createWSDependentIssue(this, ret[i]);
        }
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSTask
     * @param WSTask
     */
    public override WSTask getParentTask()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // The parent comes back as a general workflow task and is wrapped through
        // WSTask.createWSTask, so the result is typed as WSTask rather than WSTdTermTask.
        WorkflowWSTask ret = webService.getParentTask(tokenParameter, getWSTdTermTaskDataTransferObject());
        WSTask wret = null;
        // A null reply yields null, for example when the server sends no parent task.
        wret = ret==null ? null : WSTask.createWSTask(this, ret);
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSTask
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override WSTask getParentTask_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Looks up the parent of the task with id wSTask.
        WorkflowWSTask ret = webService.getParentTask_(token, wSTask);
        WSTask wret = null;
        wret = ret==null ? null : WSTask.createWSTask(this, ret);
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSProject
     * @param WSTask
     */
    public override WSProject getProject()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // The project data object is wrapped with this task as its parent; a null reply gives
        // null.
        WorkflowWSProject ret = webService.getProject(tokenParameter, getWSTdTermTaskDataTransferObject());
        WSProject wret = null;
        wret = ret==null ? null : WSProject.createWSProject(this, ret);
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSProject
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override WSProject getProject_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Same wrapping as getProject, for the task identified by id.
        WorkflowWSProject ret = webService.getProject_(token, wSTask);
        WSProject wret = null;
        wret = ret==null ? null : WSProject.createWSProject(this, ret);
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[]
     * @param WSTask
     */
    public override WSTaskStep[] getSteps()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Returns every step type as WSTaskStep, whereas getAutomaticSteps and getHumanSteps
        // return the specific step types.
        WorkflowWSTaskStep[] ret = webService.getSteps(tokenParameter, getWSTdTermTaskDataTransferObject());
        WSTaskStep[] wret = new WSTaskStep[ret.Length];
        for (int i=0; i < wret.Length; i++)
        {
          // Null entries are kept at their positions so that indexes match the server array.
          wret[i] = ret[i]==null ? null : WSTaskStep.createWSTaskStep(this, ret[i]);
        }
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[]
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override WSTaskStep[] getSteps_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Same conversion, with the task given by id and token.
        WorkflowWSTaskStep[] ret = webService.getSteps_(token, wSTask);
        WSTaskStep[] wret = new WSTaskStep[ret.Length];
        for (int i=0; i < wret.Length; i++)
        {
          wret[i] = ret[i]==null ? null : WSTaskStep.createWSTaskStep(this, ret[i]);
        }
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory
     * @param WSTask
     */
    public override WSTaskHistory getTaskHistory()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // A single history object is returned and wrapped, or null when the server sends none.
        WorkflowWSTaskHistory ret = webService.getTaskHistory(tokenParameter, getWSTdTermTaskDataTransferObject());
        WSTaskHistory wret = null;
        wret = ret==null ? null : WSTaskHistory.createWSTaskHistory(this, ret);
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override WSTaskHistory getTaskHistory_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // History of the task with id wSTask.
        WorkflowWSTaskHistory ret = webService.getTaskHistory_(token, wSTask);
        WSTaskHistory wret = null;
        wret = ret==null ? null : WSTaskHistory.createWSTaskHistory(this, ret);
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress
     * @param WSTask
     */
    public override WSTaskTranslationProgress getTranslationProgress()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // The progress data object is wrapped with this task as its parent; a null reply gives
        // null.
        WorkflowWSTaskTranslationProgress ret = webService.getTranslationProgress(tokenParameter, getWSTdTermTaskDataTransferObject());
        WSTaskTranslationProgress wret = null;
        wret = ret==null ? null : WSTaskTranslationProgress.createWSTaskTranslationProgress(this, ret);
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override WSTaskTranslationProgress getTranslationProgress_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Progress of the task identified by id and token.
        WorkflowWSTaskTranslationProgress ret = webService.getTranslationProgress_(token, wSTask);
        WSTaskTranslationProgress wret = null;
        wret = ret==null ? null : WSTaskTranslationProgress.createWSTaskTranslationProgress(this, ret);
        return wret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return boolean
     * @param WSTask
     */
    public override bool isOnHold()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Each call asks the server; nothing is cached on this object.
        bool ret = webService.isOnHold(tokenParameter, getWSTdTermTaskDataTransferObject());
        return ret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return boolean
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override bool isOnHold_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Status of the task with id wSTask.
        bool ret = webService.isOnHold_(token, wSTask);
        return ret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return boolean
     * @param WSTask
     */
    public override bool isSourceChanged()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Asked of the server each time, with the data object identifying the task.
        bool ret = webService.isSourceChanged(tokenParameter, getWSTdTermTaskDataTransferObject());
        return ret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return boolean
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override bool isSourceChanged_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Checks the task given by id instead of this object's task.
        bool ret = webService.isSourceChanged_(token, wSTask);
        return ret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return boolean
     * @param WSTask
     */
    public override bool isUpdatePending()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Read from the server, so local changes not yet sent do not affect the answer.
        bool ret = webService.isUpdatePending(tokenParameter, getWSTdTermTaskDataTransferObject());
        return ret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return boolean
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override bool isUpdatePending_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Checks the task with id wSTask.
        bool ret = webService.isUpdatePending_(token, wSTask);
        return ret;
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return void
     * @param WSTask
     */
    public override void resumeExecution()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // Makes only the remote call; this object's data object is not refreshed afterwards.
        webService.resumeExecution(tokenParameter, getWSTdTermTaskDataTransferObject());
      }
      finally
      {
        returnWebService(services, webService);
      }

    }

    /**
     * 
     * @return void
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override void resumeExecution_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // Resumes the task with id wSTask, authorised by the supplied token.
        webService.resumeExecution_(token, wSTask);
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return void
     * @param WSTask
     * @param string 
     * @param string 
     */
    public override void setAttribute(string attributeName, string attributeValue)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Name and value are sent as given; the data object is not changed locally.
        webService.setAttribute(tokenParameter, getWSTdTermTaskDataTransferObject(), attributeName, attributeValue);
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return void
     * @param WSTask
     * @param WSUser 
     */
    public override void setClaimant(WSUser user)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // A null user is sent as null rather than throwing; otherwise the user's data object is
        // sent.
        webService.setClaimant(tokenParameter, getWSTdTermTaskDataTransferObject(),
          (user==null)?null:user.getWSUserDataTransferObject());
      }
      finally
      {
        returnWebService(services, webService);
      }

    }

    /**
     * 
     * @return void
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     * @param Com.Garsavel.Webservices.Client.User.WSUser
     */
    public override void setClaimant_(string token, int wSTask, string user)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // Here the user travels as a string, whereas setClaimant sends a user data object.
        webService.setClaimant_(token, wSTask, user);
      }
      finally
      {
        returnWebService(services, webService);
      }

    }

    /**
     *  
     * @param name
     * @param attachedFile
     * @return void
     */
    public override void setFileAttribute(string name, string attachedFile)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // The file is added to this proxy before the request that carries it is sent, so this call
        // must come first; both calls use the same proxy instance.
        addAttachment(attachedFile, webService);
        // The same attachedFile string is passed both to addAttachment and as the attribute value.
        webService.setFileAttribute(tokenParameter, getWSTdTermTaskDataTransferObject(), name, attachedFile);
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return void
     * @param WSTask
     * @param boolean 
     */
    public override void setIncludeInCost(bool includeInCost)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {
        // Sets the flag on the server only; the local data object is not changed.
        webService.setIncludeInCost(tokenParameter, getWSTdTermTaskDataTransferObject(), includeInCost);
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return void
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     * @param boolean
     */
    public override void setIncludeInCost_(string token, int wSTask, bool includeInCost)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // Sets the flag on the task with id wSTask.
        webService.setIncludeInCost_(token, wSTask, includeInCost);
      }
      finally
      {
        returnWebService(services, webService);
      }
    }

    /**
     * 
     * @return void
     * @param WSTask
     */
    public override void unsetClaimant()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // Clears the claimant of the task that the data object identifies.
        webService.unsetClaimant(tokenParameter, getWSTdTermTaskDataTransferObject());
      }
      finally
      {
        returnWebService(services, webService);
      }

    }

    /**
     * 
     * @return void
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     */
    public override void unsetClaimant_(string token, int wSTask)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // Clears the claimant of the task with id wSTask.
        webService.unsetClaimant_(token, wSTask);
      }
      finally
      {
        returnWebService(services, webService);
      }

    }

    /**
     * 
     * @return void
     * @param WSTask
     */
    public override void update()
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // Sends the whole local data object, which is how changes made through the getTerm setter
        // reach the server.
        webService.update(tokenParameter, getWSTdTermTaskDataTransferObject());
      }
      finally
      {
        returnWebService(services, webService);
      }

    }

    /**
     * 
     * @return void
     * @param WSTask
     * @param boolean 
     */
    public override void update(bool includeInCost) 
    {
      // Delegates so that this overload and updateTask share the single updateTask remote
      // operation.
      updateTask(includeInCost);
    }

    public override void updateTask(bool includeInCost)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // Sends the local data object together with the includeInCost flag in one call.
        webService.updateTask(tokenParameter, getWSTdTermTaskDataTransferObject(), includeInCost);
      }
      finally
      {
        returnWebService(services, webService);
      }

    }

    /**
     * 
     * @return void
     * @param WSTask
     * @param string token
     * @param Com.Garsavel.Webservices.Client.Td.WSTdTermTask
     * @param boolean
     */
    public override void updateTask_(string token, int wSTask, bool includeInCost)
    {
      TdWSTdTermTaskService webService = (TdWSTdTermTaskService) getWebService(services, url);
      try
      {

        // Updates the task with id wSTask; no data object is sent, only the id and the flag.
        webService.updateTask_(token, wSTask, includeInCost);
      }
      finally
      {
        returnWebService(services, webService);
      }

    }

    /// <summary>
    /// One static list, created once and shared by every WSTdTermTask instance; each remote method
    /// passes it to getWebService and returnWebService, and it belongs to this class only, not to
    /// other wrapper classes.
    /// </summary>
    private static IList services = new ArrayList();

      // Static fields

  /**
   * Define which properties uniquely identify this object.
   * Note that all properties of this object are immutable
   */
  private static readonly IList IDENTIFIERS = new ArrayList(new string[]{
    "getId"});


  }

}
