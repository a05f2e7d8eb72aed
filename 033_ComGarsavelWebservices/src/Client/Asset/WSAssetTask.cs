/*
 * Wraps one remote asset task for client code. The object holds an AssetWSAssetTask transfer
 * object, and almost every method forwards to the matching operation on an AssetWSAssetTaskService
 * SOAP proxy. Each remote call gets a proxy from getWebService, using the class-wide services list
 * and the instance url. It makes the request inside try and passes the proxy to returnWebService
 * in finally, so that step runs even when the call throws. Methods without a trailing underscore
 * send this.tokenParameter and this object's transfer object; their underscore twins take an
 * explicit token and integer id instead. Returned transfer objects are wrapped into client types
 * with this object passed as their WSObject, and null results stay null.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices;
using Com.Garsavel.Webservices.Data;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Issue;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Client.Scoping;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Issue;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Workflow;

namespace Com.Garsavel.Webservices.Client.Asset {
  /// <summary>
  /// Equality and hashing depend only on the transfer object's id and the exact runtime type, not
  /// on url or token, so two wrappers built from different connections but carrying the same id
  /// compare equal.
  /// </summary>
  public class WSAssetTask : WSTask {
    
    
    /// <summary>
    /// Static, so one list is shared by every WSAssetTask instance; every remote call in this class
    /// passes this same list to both getWebService and returnWebService.
    /// </summary>
    private static IList services = new ArrayList();

    
    
    /// <summary>
    /// The only name IsIdentifierProperty accepts; ArrayList.Contains compares with string
    /// equality, which is case-sensitive, so GetId or getID do not match.
    /// </summary>
    private static readonly IList IDENTIFIERS = new ArrayList(new String[] {"getId"});
    
    /// <summary>
    /// Assigns a new empty AssetWSAssetTask after the base constructor has run, so the typed
    /// accessor returns a non-null object for instances built this way unless the field is later
    /// replaced.
    /// </summary>
    public WSAssetTask()
      : base() {
      this.dataTransferObject = new AssetWSAssetTask();
    }
    
    /// <summary>
    /// Pairs the given WSObject with a new empty transfer object whose id keeps its default value
    /// until something fills it, so Equals, GetHashCode and every remote call use that default id
    /// meanwhile.
    /// </summary>
    public WSAssetTask(WSObject wSObject)
      : base(wSObject, new AssetWSAssetTask()) {
    }
    
    /// <summary>
    /// Accepts any Data.WSObject, but every typed access casts it to AssetWSAssetTask, so any other
    /// type makes those accesses throw InvalidCastException; a null passes the cast and then comes
    /// back as null from the accessor.
    /// </summary>
    public WSAssetTask(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
      : base(wSObject, dataObject) {
    }
    
    /// <summary>
    /// Casts on every call instead of caching a typed field, so it always reflects whatever the
    /// base dataTransferObject currently holds, and a null field simply yields null.
    /// </summary>
    public AssetWSAssetTask getWSAssetTaskDataTransferObject() {
      return (AssetWSAssetTask)this.dataTransferObject;
    }
    
    /// <summary>
    /// A null transfer object yields null rather than a wrapper with nothing inside, so callers can
    /// pass a possibly missing service result straight through without their own check.
    /// </summary>
    public static WSAssetTask createWSAssetTask(WSObject wSObject, AssetWSAssetTask wSAssetTask) {
      if ((null == wSAssetTask)) {
        return null;
      }
      // Uses the constructor that keeps the given transfer object rather than creating an empty
      // one, so the new wrapper shares that object.
      return new WSAssetTask(wSObject, wSAssetTask);
    }
    
    /// <summary>
    /// The endpoint is the base url with /AssetWSAssetTask appended verbatim: a base of base/ws
    /// gives base/ws/AssetWSAssetTask, and a base ending in a slash gives a doubled slash because
    /// nothing trims it.
    /// </summary>
    override protected System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(String url) {
      AssetWSAssetTaskService webService = new AssetWSAssetTaskService();
      webService.Url = (url + "/AssetWSAssetTask");
      return webService;
    }
    
    override public bool Equals(Object o) {
      // Same reference short-circuits to true before any transfer object is read, so an object
      // still equals itself even when its transfer object is null.
      if ((this == o)) {
        return true;
      }
      if ((null == o)) {
        return false;
      }
      // Requires an exact runtime type match, so an instance of a subclass never equals a plain
      // WSAssetTask even with the same id, and the cast below cannot fail.
      if ((this.GetType() != o.GetType())) {
        return false;
      }
      AssetWSAssetTask dto = this.getWSAssetTaskDataTransferObject();
      AssetWSAssetTask otherDto = ((WSAssetTask)o).getWSAssetTaskDataTransferObject();
      // Once both transfer objects exist, only the id decides; if either is null the result is
      // false, so two distinct wrappers that both lack a transfer object are unequal.
      if (((null != dto) 
            && (null != otherDto))) {
        if ((dto.id != otherDto.id)) {
          return false;
        }
        return true;
      }
      return false;
    }
    
    /// <summary>
    /// Mirrors Equals by hashing only the id, so equal tasks, which share an id, share a hash. With
    /// id 7 the result is 31 * 1 + 7 = 38; a null transfer object gives 0.
    /// </summary>
    override public int GetHashCode() {
      int result = 1;
      AssetWSAssetTask dto = this.getWSAssetTaskDataTransferObject();
      if ((null == dto)) {
        return 0;
      }
      // Unless the project enables overflow checking, an id near int.MaxValue makes this addition
      // wrap to a negative number rather than throw.
      result = ((31 * result) 
                  + dto.id);
      return result;
    }
    
    /// <summary>
    /// Returns false for null and for every name other than getId, since the list holds exactly
    /// that one string.
    /// </summary>
    override public bool IsIdentifierProperty(String name) {
      return IDENTIFIERS.Contains(name);
    }
    
    /// <summary>
    /// Identifies the task to the service by this object's transfer object and authenticates with
    /// the instance token.
    /// </summary>
    override public void cancel() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        // The proxy was obtained before try, so if getWebService itself throws, returnWebService
        // is never reached for this call.
        webService.cancel(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Only forwards to cancel2, so a subclass that overrides cancel2 changes this overload as
    /// well.
    /// </summary>
    override public void cancel(String userComment) {
      this.cancel2(userComment);
    }
    
    /// <summary>
    /// Like cancel but also sends userComment to the service's cancel2 operation; the comment is
    /// passed unchanged, null included.
    /// </summary>
    override public void cancel2(String userComment) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.cancel2(this.tokenParameter, this.getWSAssetTaskDataTransferObject(), userComment);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Underscore form: the caller's token and integer task id replace this object's token and
    /// transfer object; the instance contributes only the url used to locate the service.
    /// </summary>
    override public void cancel2_(String token, int wSTask, String userComment) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.cancel2_(token, wSTask, userComment);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based counterpart of cancel, with no comment; the integer id is passed as given and not
    /// checked here.
    /// </summary>
    override public void cancel_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.cancel_(token, wSTask);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Works with the other completeCurrentTaskStep overloads, which differ only in how the
    /// transition is described: here as a client WSWorkflowTransition object.
    /// </summary>
    override public void completeCurrentTaskStep(WSWorkflowTransition completionTransition, String userComment) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WSWorkflowTransition tmp = completionTransition;
        WorkflowWSWorkflowTransition completionTransition_ = default(WorkflowWSWorkflowTransition);
        // Unwraps the client transition into its transfer object; a null transition is sent as
        // null instead of causing a NullReferenceException here.
        completionTransition_ = ((null == tmp) 
                    ? null
                    : tmp.getWSWorkflowTransitionDataTransferObject());
        webService.completeCurrentTaskStep(this.tokenParameter, this.getWSAssetTaskDataTransferObject(), completionTransition_, userComment);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Only forwards to completeCurrentTaskStep2, which sends the transition as a string rather
    /// than as a WSWorkflowTransition.
    /// </summary>
    override public void completeCurrentTaskStep(String completionTransition, String userComment) {
      this.completeCurrentTaskStep2(completionTransition, userComment);
    }
    
    /// <summary>
    /// Sends the transition string and comment together with this object's transfer object to the
    /// service's completeCurrentTaskStep2 operation.
    /// </summary>
    override public void completeCurrentTaskStep2(String completionTransition, String userComment) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.completeCurrentTaskStep2(this.tokenParameter, this.getWSAssetTaskDataTransferObject(), completionTransition, userComment);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// String-transition form addressed by token and id; compare completeCurrentTaskStep_, which
    /// identifies the transition by an int instead.
    /// </summary>
    override public void completeCurrentTaskStep2_(String token, int wSTask, String completionTransition, String userComment) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.completeCurrentTaskStep2_(token, wSTask, completionTransition, userComment);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Identifies both the task and the transition by integers, so no transfer objects are built or
    /// unwrapped on this path.
    /// </summary>
    override public void completeCurrentTaskStep_(String token, int wSTask, int completionTransition, String userComment) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.completeCurrentTaskStep_(token, wSTask, completionTransition, userComment);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Declared virtual rather than override, so this operation is introduced by this class and is
    /// not part of the base WSTask contract.
    /// </summary>
    virtual public WSAssetTranslationScope getAssetScope() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        ScopingWSAssetTranslationScope tmp = webService.getAssetScope(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        WSAssetTranslationScope result = default(WSAssetTranslationScope);
        // Wraps the returned scope with this object as its WSObject; a null from the service is
        // returned as null without calling the factory.
        result = ((null == tmp) 
                    ? null
                    : WSAssetTranslationScope.createWSAssetTranslationScope(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of getAssetScope; the wrapper still receives this instance as its WSObject
    /// even though the task is named by wSAssetTask rather than by this object.
    /// </summary>
    virtual public WSAssetTranslationScope getAssetScope_(String token, int wSAssetTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        ScopingWSAssetTranslationScope tmp = webService.getAssetScope_(token, wSAssetTask);
        WSAssetTranslationScope result = default(WSAssetTranslationScope);
        result = ((null == tmp) 
                    ? null
                    : WSAssetTranslationScope.createWSAssetTranslationScope(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Fetches the task's asset translation and wraps it through
    /// WSAssetTranslation.createWSAssetTranslation, returning null when the service returns none.
    /// </summary>
    override public WSAssetTranslation getAssetTranslation() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        AssetWSAssetTranslation tmp = webService.getAssetTranslation(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        WSAssetTranslation result = default(WSAssetTranslation);
        result = ((null == tmp) 
                    ? null
                    : WSAssetTranslation.createWSAssetTranslation(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Same wrapping as getAssetTranslation, with the task given by token and integer id instead of
    /// this object's transfer object.
    /// </summary>
    override public WSAssetTranslation getAssetTranslation_(String token, int wSAssetTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        AssetWSAssetTranslation tmp = webService.getAssetTranslation_(token, wSAssetTask);
        WSAssetTranslation result = default(WSAssetTranslation);
        result = ((null == tmp) 
                    ? null
                    : WSAssetTranslation.createWSAssetTranslation(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// The string from the service is returned unchanged, null included; the default assigned first
    /// is overwritten unless the call throws.
    /// </summary>
    override public String getAttribute(String attributeName) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        System.String result = default(System.String);
        result = webService.getAttribute(this.tokenParameter, this.getWSAssetTaskDataTransferObject(), attributeName);
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Converts element by element, keeping length and order of the service array and leaving null
    /// entries null. If the service returns a null array, reading tmp.Length throws inside try and
    /// finally still hands the proxy back.
    /// </summary>
    override public WSAutomaticTaskStep[] getAutomaticSteps() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSAutomaticTaskStep[] tmp = webService.getAutomaticSteps(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        WSAutomaticTaskStep[] result = new WSAutomaticTaskStep[tmp.Length];
        for (int counter = 0; (counter < result.Length); counter = (counter + 1)) {
          result[counter] = ((null == tmp[counter]) 
                      ? null
                      : WSAutomaticTaskStep.createWSAutomaticTaskStep(this, tmp[counter]));
        }
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Same element-wise conversion as getAutomaticSteps, with the task identified by token and
    /// integer id.
    /// </summary>
    override public WSAutomaticTaskStep[] getAutomaticSteps_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSAutomaticTaskStep[] tmp = webService.getAutomaticSteps_(token, wSTask);
        WSAutomaticTaskStep[] result = new WSAutomaticTaskStep[tmp.Length];
        for (int counter = 0; (counter < result.Length); counter = (counter + 1)) {
          result[counter] = ((null == tmp[counter]) 
                      ? null
                      : WSAutomaticTaskStep.createWSAutomaticTaskStep(this, tmp[counter]));
        }
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Same wrapping as getAssetTranslation but calls the service's getCompleteAssetTranslation
    /// operation, so the two can return different data for the same task.
    /// </summary>
    override public WSAssetTranslation getCompleteAssetTranslation() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        AssetWSAssetTranslation tmp = webService.getCompleteAssetTranslation(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        WSAssetTranslation result = default(WSAssetTranslation);
        result = ((null == tmp) 
                    ? null
                    : WSAssetTranslation.createWSAssetTranslation(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of getCompleteAssetTranslation; a null service result again maps to null.
    /// </summary>
    override public WSAssetTranslation getCompleteAssetTranslation_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        AssetWSAssetTranslation tmp = webService.getCompleteAssetTranslation_(token, wSTask);
        WSAssetTranslation result = default(WSAssetTranslation);
        result = ((null == tmp) 
                    ? null
                    : WSAssetTranslation.createWSAssetTranslation(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Returns the service's integer as is; no unit conversion, clamping or caching happens here,
    /// so each call is a fresh remote request.
    /// </summary>
    override public int getDuration() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        System.Int32 result = default(System.Int32);
        result = webService.getDuration(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of getDuration with the same pass-through of the integer result.
    /// </summary>
    override public int getDuration_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        System.Int32 result = default(System.Int32);
        result = webService.getDuration_(token, wSTask);
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Pass-through like getDuration, but reads the service's getExpectedDuration operation; the
    /// two values are not compared or combined here.
    /// </summary>
    override public int getExpectedDuration() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        System.Int32 result = default(System.Int32);
        result = webService.getExpectedDuration(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of getExpectedDuration.
    /// </summary>
    override public int getExpectedDuration_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        System.Int32 result = default(System.Int32);
        result = webService.getExpectedDuration_(token, wSTask);
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Same element-wise conversion as getAutomaticSteps, producing WSHumanTaskStep wrappers; only
    /// the human steps come back here, whereas getSteps returns the general step type.
    /// </summary>
    override public WSHumanTaskStep[] getHumanSteps() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSHumanTaskStep[] tmp = webService.getHumanSteps(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        WSHumanTaskStep[] result = new WSHumanTaskStep[tmp.Length];
        for (int counter = 0; (counter < result.Length); counter = (counter + 1)) {
          result[counter] = ((null == tmp[counter]) 
                      ? null
                      : WSHumanTaskStep.createWSHumanTaskStep(this, tmp[counter]));
        }
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of getHumanSteps, with null elements preserved and a null array failing on
    /// tmp.Length.
    /// </summary>
    override public WSHumanTaskStep[] getHumanSteps_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSHumanTaskStep[] tmp = webService.getHumanSteps_(token, wSTask);
        WSHumanTaskStep[] result = new WSHumanTaskStep[tmp.Length];
        for (int counter = 0; (counter < result.Length); counter = (counter + 1)) {
          result[counter] = ((null == tmp[counter]) 
                      ? null
                      : WSHumanTaskStep.createWSHumanTaskStep(this, tmp[counter]));
        }
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Boolean read from the service; setIncludeInCost and updateTask are the calls in this class
    /// that send the flag back.
    /// </summary>
    override public bool getIncludeInCost() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        System.Boolean result = default(System.Boolean);
        result = webService.getIncludeInCost(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of getIncludeInCost.
    /// </summary>
    override public bool getIncludeInCost_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        System.Boolean result = default(System.Boolean);
        result = webService.getIncludeInCost_(token, wSTask);
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// includeClosed is only forwarded; nothing here filters the returned issues, and each non-null
    /// element is wrapped with createWSDependentIssue.
    /// </summary>
    override public WSDependentIssue[] getIssues(bool includeClosed) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        IssueWSDependentIssue[] tmp = webService.getIssues(this.tokenParameter, this.getWSAssetTaskDataTransferObject(), includeClosed);
        WSDependentIssue[] result = new WSDependentIssue[tmp.Length];
        for (int counter = 0; (counter < result.Length); counter = (counter + 1)) {
          result[counter] = ((null == tmp[counter]) 
                      ? null
                      : WSDependentIssue.createWSDependentIssue(this, tmp[counter]));
        }
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of getIssues with the same length-preserving conversion.
    /// </summary>
    override public WSDependentIssue[] getIssues_(String token, int wSTask, bool includeClosed) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        IssueWSDependentIssue[] tmp = webService.getIssues_(token, wSTask, includeClosed);
        WSDependentIssue[] result = new WSDependentIssue[tmp.Length];
        for (int counter = 0; (counter < result.Length); counter = (counter + 1)) {
          result[counter] = ((null == tmp[counter]) 
                      ? null
                      : WSDependentIssue.createWSDependentIssue(this, tmp[counter]));
        }
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Wraps the parent through WSTask.createWSTask, so the result is typed as a general WSTask
    /// rather than a WSAssetTask; null from the service means null here.
    /// </summary>
    override public WSTask getParentTask() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSTask tmp = webService.getParentTask(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        WSTask result = default(WSTask);
        result = ((null == tmp) 
                    ? null
                    : WSTask.createWSTask(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of getParentTask.
    /// </summary>
    override public WSTask getParentTask_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSTask tmp = webService.getParentTask_(token, wSTask);
        WSTask result = default(WSTask);
        result = ((null == tmp) 
                    ? null
                    : WSTask.createWSTask(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Wraps the returned project with this object as its WSObject, or returns null when the
    /// service sends none.
    /// </summary>
    override public WSProject getProject() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSProject tmp = webService.getProject(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        WSProject result = default(WSProject);
        result = ((null == tmp) 
                    ? null
                    : WSProject.createWSProject(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of getProject.
    /// </summary>
    override public WSProject getProject_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSProject tmp = webService.getProject_(token, wSTask);
        WSProject result = default(WSProject);
        result = ((null == tmp) 
                    ? null
                    : WSProject.createWSProject(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Same conversion pattern as getHumanSteps but producing the general WSTaskStep wrapper for
    /// each element.
    /// </summary>
    override public WSTaskStep[] getSteps() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSTaskStep[] tmp = webService.getSteps(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        WSTaskStep[] result = new WSTaskStep[tmp.Length];
        for (int counter = 0; (counter < result.Length); counter = (counter + 1)) {
          result[counter] = ((null == tmp[counter]) 
                      ? null
                      : WSTaskStep.createWSTaskStep(this, tmp[counter]));
        }
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of getSteps.
    /// </summary>
    override public WSTaskStep[] getSteps_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSTaskStep[] tmp = webService.getSteps_(token, wSTask);
        WSTaskStep[] result = new WSTaskStep[tmp.Length];
        for (int counter = 0; (counter < result.Length); counter = (counter + 1)) {
          result[counter] = ((null == tmp[counter]) 
                      ? null
                      : WSTaskStep.createWSTaskStep(this, tmp[counter]));
        }
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Wraps the returned history through WSTaskHistory.createWSTaskHistory; a null result stays
    /// null.
    /// </summary>
    override public WSTaskHistory getTaskHistory() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSTaskHistory tmp = webService.getTaskHistory(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        WSTaskHistory result = default(WSTaskHistory);
        result = ((null == tmp) 
                    ? null
                    : WSTaskHistory.createWSTaskHistory(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of getTaskHistory.
    /// </summary>
    override public WSTaskHistory getTaskHistory_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSTaskHistory tmp = webService.getTaskHistory_(token, wSTask);
        WSTaskHistory result = default(WSTaskHistory);
        result = ((null == tmp) 
                    ? null
                    : WSTaskHistory.createWSTaskHistory(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Wraps the service's progress object, or returns null; no progress value is computed on the
    /// client side.
    /// </summary>
    override public WSTaskTranslationProgress getTranslationProgress() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSTaskTranslationProgress tmp = webService.getTranslationProgress(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        WSTaskTranslationProgress result = default(WSTaskTranslationProgress);
        result = ((null == tmp) 
                    ? null
                    : WSTaskTranslationProgress.createWSTaskTranslationProgress(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of getTranslationProgress.
    /// </summary>
    override public WSTaskTranslationProgress getTranslationProgress_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WorkflowWSTaskTranslationProgress tmp = webService.getTranslationProgress_(token, wSTask);
        WSTaskTranslationProgress result = default(WSTaskTranslationProgress);
        result = ((null == tmp) 
                    ? null
                    : WSTaskTranslationProgress.createWSTaskTranslationProgress(this, tmp));
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Boolean result straight from the service; the default assigned first only matters in that it
    /// is replaced before return.
    /// </summary>
    override public bool isOnHold() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        System.Boolean result = default(System.Boolean);
        result = webService.isOnHold(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of isOnHold.
    /// </summary>
    override public bool isOnHold_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        System.Boolean result = default(System.Boolean);
        result = webService.isOnHold_(token, wSTask);
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Pass-through boolean from the service's isSourceChanged operation.
    /// </summary>
    override public bool isSourceChanged() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        System.Boolean result = default(System.Boolean);
        result = webService.isSourceChanged(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of isSourceChanged.
    /// </summary>
    override public bool isSourceChanged_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        System.Boolean result = default(System.Boolean);
        result = webService.isSourceChanged_(token, wSTask);
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Pass-through boolean from the service's isUpdatePending operation.
    /// </summary>
    override public bool isUpdatePending() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        System.Boolean result = default(System.Boolean);
        result = webService.isUpdatePending(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of isUpdatePending.
    /// </summary>
    override public bool isUpdatePending_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        System.Boolean result = default(System.Boolean);
        result = webService.isUpdatePending_(token, wSTask);
        return result;
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Sends only the token and this object's transfer object; no local state changes here, so any
    /// effect is on the service side.
    /// </summary>
    override public void resumeExecution() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.resumeExecution(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of resumeExecution.
    /// </summary>
    override public void resumeExecution_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.resumeExecution_(token, wSTask);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Name and value are both forwarded as strings unchanged; the value is read back through
    /// getAttribute.
    /// </summary>
    override public void setAttribute(String attributeName, String attributeValue) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.setAttribute(this.tokenParameter, this.getWSAssetTaskDataTransferObject(), attributeName, attributeValue);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Unwraps the client user into its transfer object, sending null when no user is given instead
    /// of throwing here.
    /// </summary>
    override public void setClaimant(WSUser user) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        WSUser tmp = user;
        UserWSUser user_ = default(UserWSUser);
        user_ = ((null == tmp) 
                    ? null
                    : tmp.getWSUserDataTransferObject());
        webService.setClaimant(this.tokenParameter, this.getWSAssetTaskDataTransferObject(), user_);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// The user is a string here, whereas setClaimant takes a WSUser and sends its transfer object.
    /// </summary>
    override public void setClaimant_(String token, int wSTask, String user) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.setClaimant_(token, wSTask, user);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// addAttachment runs first on the same proxy instance that makes the setFileAttribute call, so
    /// the attachment is registered on that proxy before the request is sent; reversing the two
    /// calls or using another proxy would change what reaches the service.
    /// </summary>
    override public void setFileAttribute(String name, String attachedFile) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        this.addAttachment(attachedFile, webService);
        webService.setFileAttribute(this.tokenParameter, this.getWSAssetTaskDataTransferObject(), name, attachedFile);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Sends the flag for this object's task; getIncludeInCost reads it back with a separate remote
    /// call.
    /// </summary>
    override public void setIncludeInCost(bool includeInCost) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.setIncludeInCost(this.tokenParameter, this.getWSAssetTaskDataTransferObject(), includeInCost);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of setIncludeInCost.
    /// </summary>
    override public void setIncludeInCost_(String token, int wSTask, bool includeInCost) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.setIncludeInCost_(token, wSTask, includeInCost);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Declared virtual rather than override, like getAssetScope, so it is specific to this class;
    /// the string is forwarded unchanged.
    /// </summary>
    virtual public void setSourcePath(String sourceAsset) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.setSourcePath(this.tokenParameter, this.getWSAssetTaskDataTransferObject(), sourceAsset);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Counterpart of setClaimant that sends no user at all, only the token and this object's
    /// transfer object.
    /// </summary>
    override public void unsetClaimant() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.unsetClaimant(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of unsetClaimant.
    /// </summary>
    override public void unsetClaimant_(String token, int wSTask) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.unsetClaimant_(token, wSTask);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Sends this object's transfer object to the service's update operation; it does not read
    /// anything back into the local transfer object.
    /// </summary>
    override public void update() {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.update(this.tokenParameter, this.getWSAssetTaskDataTransferObject());
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Only forwards to updateTask, so a subclass overriding updateTask changes this overload too.
    /// </summary>
    override public void update(bool includeInCost) {
      this.updateTask(includeInCost);
    }
    
    /// <summary>
    /// Sends the includeInCost flag with this object's transfer object to the service's updateTask
    /// operation, separate from the parameterless update.
    /// </summary>
    override public void updateTask(bool includeInCost) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.updateTask(this.tokenParameter, this.getWSAssetTaskDataTransferObject(), includeInCost);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
    
    /// <summary>
    /// Id-based form of updateTask; like every underscore method, it uses this instance only for
    /// its url and the shared services list.
    /// </summary>
    override public void updateTask_(String token, int wSTask, bool includeInCost) {
      AssetWSAssetTaskService webService = ((AssetWSAssetTaskService)(this.getWebService(services, this.url)));
      try {
        webService.updateTask_(token, wSTask, includeInCost);
      }
      finally {
        this.returnWebService(services, webService);
      }
    }
  }
}
