/*
 * Wraps a task data object in a client object whose workflow operations each run as a SOAP call
 * against the TdWSTdEntryTask endpoint. Every remote method follows one pattern: take a proxy from
 * getWebService using the class-wide services list and the instance url, make the call inside try,
 * and hand the proxy back through returnWebService in finally. Instance methods send
 * tokenParameter with the whole data object, while the underscore variants send a caller-supplied
 * token and integer task id instead. Returned data objects are wrapped again with this instance as
 * their first argument, and null results stay null.
 */
using System;
using System.Xml.Serialization;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Client.Asset;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.Issue;
using Com.Garsavel.Webservices.Client.Td;
using Com.Garsavel.Webservices.Data;
using System.Collections;

namespace Com.Garsavel.Webservices.Client.Td {
  
  /// <summary>
  /// WebServices wrapper for <see cref="Com.Garsavel.Webservices.Data.TdWSTdEntryTask"/>.
  /// </summary>
  public class WSTdEntryTask : Com.Garsavel.Webservices.Client.Workflow.WSTask {
    
    /// <summary>
    /// Static, so one list is shared by every instance of this class. Each remote method passes it
    /// to both getWebService and returnWebService, and both calls must receive the same list for a
    /// proxy to go back where it came from.
    /// </summary>
    private static IList services = new ArrayList();
    
    /// <summary>
    /// The only name IsIdentifierProperty accepts. ArrayList.Contains compares strings with Equals,
    /// so the match is ordinal and case-sensitive, and "getid" or "Id" return false.
    /// </summary>
    private static readonly IList IDENTIFIERS = new ArrayList(new String[] { "getId" });
    
    /// <summary>
    /// Unlike the other two constructors, this one passes no wSObject to the base. It assigns a
    /// fresh TdWSTdEntryTask straight to dataTransferObject.
    /// </summary>
    public WSTdEntryTask() {
      dataTransferObject = new TdWSTdEntryTask();
    }
    
    /// <summary>
    /// Pairs wSObject with a new empty TdWSTdEntryTask. The cast to the Data WSObject type selects
    /// the base constructor that takes a data object.
    /// </summary>
    public WSTdEntryTask(WSObject wSObject) : base(wSObject, (Com.Garsavel.Webservices.Data.WSObject) new TdWSTdEntryTask()) {
    }
    
    /// <summary>
    /// Accepts any Data WSObject, but every accessor casts it to TdWSTdEntryTask, so passing
    /// another type makes those accessors throw InvalidCastException. createWSTdEntryTask reaches
    /// this constructor with a correctly typed object.
    /// </summary>
    public WSTdEntryTask(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {
    }
    
    /// <summary>
    /// Typed view of the inherited dataTransferObject field. It returns null when that field is
    /// null and throws InvalidCastException when the field holds another type. Nearly every method
    /// here dereferences or sends this result.
    /// </summary>
    public Com.Garsavel.Webservices.Data.TdWSTdEntryTask getWSTdEntryTaskDataTransferObject() {
      return (Com.Garsavel.Webservices.Data.TdWSTdEntryTask) dataTransferObject;
    }
    
    /// <summary>
    /// Factory used to wrap results. A null data object yields null instead of an empty wrapper, so
    /// callers can map a missing remote value straight through.
    /// </summary>
    public static WSTdEntryTask createWSTdEntryTask(WSObject wSObject, Com.Garsavel.Webservices.Data.TdWSTdEntryTask wSTdEntryTask) {
      if (wSTdEntryTask == null) return null;
      
      return new WSTdEntryTask(wSObject, wSTdEntryTask);
    }
    
    /// <summary>
    /// Builds the proxy for this class's endpoint by appending "/TdWSTdEntryTask" to the given url,
    /// with no separator handling. A base url "X" becomes "X/TdWSTdEntryTask", while "X/" becomes
    /// "X//TdWSTdEntryTask".
    /// </summary>
    protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(String url) {
      TdWSTdEntryTaskService webService = new TdWSTdEntryTaskService();
      webService.Url = url + "/TdWSTdEntryTask";
      return webService;
    }
    
    /// <summary>
    /// Equality is by task id only. Two distinct wrappers are equal when they have exactly the same
    /// runtime type and both data objects are non-null with equal id values. Other fields,
    /// including entry, are ignored.
    /// </summary>
    public override bool Equals(Object o) {
      // The same reference counts as equal even when its data object is null, which the later null
      // check would otherwise reject.
      if ((object) this == o) return true;
      // Uses a GetType comparison rather than is, so a subclass instance never equals an instance
      // of this class and the relation stays symmetric.
      if (o == null || !GetType().Equals(o.GetType())) return false;
      TdWSTdEntryTask thisTdWSTdEntryTask = getWSTdEntryTaskDataTransferObject();
      TdWSTdEntryTask otherTdWSTdEntryTask = ((WSTdEntryTask) o).getWSTdEntryTaskDataTransferObject();
      // Two distinct wrappers that both lack a data object are unequal, even though GetHashCode
      // gives 0 for both. That is allowed, because equal hashes need not imply equality.
      if (thisTdWSTdEntryTask == null || otherTdWSTdEntryTask == null) return false;
      if (!thisTdWSTdEntryTask.id.Equals(otherTdWSTdEntryTask.id)) return false;
      
      return true;
    }
    
    /// <summary>
    /// Hashes only the id, so it stays consistent with Equals: equal ids give equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      TdWSTdEntryTask dataTransferObject = getWSTdEntryTaskDataTransferObject();
      if (dataTransferObject == null) return 0;
      // Starting from 1, the result is 31 plus the id. For id 7 the hash is 38; for id 0 it is 31,
      // which differs from the 0 returned when there is no data object.
      hash = 31 * hash + dataTransferObject.id;
      return hash;
    }
    
    /// <summary>
    /// Case-sensitive lookup in IDENTIFIERS. A null name returns false, because no null was stored
    /// in the list.
    /// </summary>
    public override bool IsIdentifierProperty(String name) {
      return IDENTIFIERS.Contains(name);
    }
    
    /// <summary>
    /// Property over the data object's entry field. Neither the getter nor the setter makes a
    /// service call.
    /// </summary>
    public WSTdEntry getEntry {
	    get {
		    // Throws NullReferenceException when the data object itself is null, because entry is
		    // read without a check.
		    TdWSTdEntry dataTransferObjectValue = getWSTdEntryTaskDataTransferObject().entry;
		    if (dataTransferObjectValue == null) return null;
		    WSTdEntry wSTdEntryValue = null;
		    // Passes this as the first argument, the same way the remote getters below wrap their
		    // results.
		    wSTdEntryValue = dataTransferObjectValue == null ? null : WSTdEntry.createWSTdEntry(this, dataTransferObjectValue);
		    return wSTdEntryValue;
	    }
	    // Stores the wrapped value's data object, or null to clear the entry. Nothing is sent
	    // here; a later call that passes the data object, such as update, carries the change.
	    set {
		    WSTdEntry wSTdEntryValue = value;
		    TdWSTdEntry dataTransferObjectValue = null;
		    dataTransferObjectValue = wSTdEntryValue == null ? null : wSTdEntryValue.getWSTdEntryDataTransferObject();
		    getWSTdEntryTaskDataTransferObject().entry = dataTransferObjectValue;
	    }
    }
    /// <summary>
    /// Cancels the task held in the current data object. The proxy is obtained before try, so if
    /// getWebService throws there is nothing to return, while any failure of the remote call still
    /// returns the proxy in finally.
    /// </summary>
    public override void cancel() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.cancel(tokenParameter, getWSTdEntryTaskDataTransferObject());
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Forwards to cancel2, so an override of cancel2 also changes this overload.
    /// </summary>
    public override void cancel(String userComment) {
	    cancel2(userComment);
    }
    
    /// <summary>
    /// Sends userComment alongside the current data object, passing it as given, null included.
    /// </summary>
    public override void cancel2(String userComment) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.cancel2(tokenParameter, getWSTdEntryTaskDataTransferObject(), userComment);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Underscore variant: the caller supplies both the token and the integer task id, so neither
    /// tokenParameter nor this instance's data object is used. Only url and the services list come
    /// from this instance, which means it can act on a task other than the one this wrapper holds.
    /// </summary>
    public override void cancel2_(String token, int wSTask, String userComment) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.cancel2_(token, wSTask, userComment);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Token and task id form of cancel, with no comment argument.
    /// </summary>
    public override void cancel_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.cancel_(token, wSTask);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// A null completionTransition is sent as null rather than rejected. Otherwise its own data
    /// object is sent alongside this task's.
    /// </summary>
    public override void completeCurrentTaskStep(WSWorkflowTransition completionTransition, String userComment) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSWorkflowTransition completionTransitionValue = null;
		    completionTransitionValue = completionTransition == null ? null : completionTransition.getWSWorkflowTransitionDataTransferObject();
		    webService.completeCurrentTaskStep(tokenParameter, getWSTdEntryTaskDataTransferObject(), completionTransitionValue, userComment);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Forwards to completeCurrentTaskStep2, which names the transition by string rather than by
    /// wrapper.
    /// </summary>
    public override void completeCurrentTaskStep(String completionTransition, String userComment) {
	    completeCurrentTaskStep2(completionTransition, userComment);
    }
    
    public override void completeCurrentTaskStep2(String completionTransition, String userComment) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.completeCurrentTaskStep2(tokenParameter, getWSTdEntryTaskDataTransferObject(), completionTransition, userComment);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Like completeCurrentTaskStep2, but keyed by token and task id instead of this instance's
    /// state.
    /// </summary>
    public override void completeCurrentTaskStep2_(String token, int wSTask, String completionTransition, String userComment) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.completeCurrentTaskStep2_(token, wSTask, completionTransition, userComment);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Unlike completeCurrentTaskStep2_, this variant takes the transition as an integer rather
    /// than a string. Both pass their arguments straight through to the service.
    /// </summary>
    public override void completeCurrentTaskStep_(String token, int wSTask, int completionTransition, String userComment) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.completeCurrentTaskStep_(token, wSTask, completionTransition, userComment);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Wraps a non-null result with this instance as first argument; a null reply from the service
    /// is returned as null.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation getAssetTranslation() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    AssetWSAssetTranslation value = webService.getAssetTranslation(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation returnValue = null;
		    returnValue = value == null ? null : Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation.createWSAssetTranslation(this, value);
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// The underscore variant still wraps its result with this instance as first argument, even
    /// though the task id may refer to another task.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation getAssetTranslation_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    AssetWSAssetTranslation value = webService.getAssetTranslation_(token, wSTask);
		    Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation returnValue = null;
		    returnValue = value == null ? null : Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation.createWSAssetTranslation(this, value);
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Returns the service's string unchanged, including null.
    /// </summary>
    public override String getAttribute(String attributeName) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    String value = webService.getAttribute(tokenParameter, getWSTdEntryTaskDataTransferObject(), attributeName);
		    return value;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Converts element by element, keeping length and positions: a reply of three items with the
    /// middle one null gives three entries with null at index 1. A null array from the service
    /// makes value.Length throw NullReferenceException inside try, and the proxy is still returned.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[] getAutomaticSteps() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSAutomaticTaskStep[] value = webService.getAutomaticSteps(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[] returnValue = new Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[value.Length];
		    for (int i = 0; i < returnValue.Length; i++) {
			    returnValue[i] = value[i] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep.createWSAutomaticTaskStep(this, value[i]);
		    }
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Same conversion as getAutomaticSteps, keyed by token and task id.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[] getAutomaticSteps_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSAutomaticTaskStep[] value = webService.getAutomaticSteps_(token, wSTask);
		    Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[] returnValue = new Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[value.Length];
		    for (int i = 0; i < returnValue.Length; i++) {
			    returnValue[i] = value[i] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep.createWSAutomaticTaskStep(this, value[i]);
		    }
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Same pattern as getAssetTranslation, but against the service's getCompleteAssetTranslation
    /// operation; a null reply also maps to null.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation getCompleteAssetTranslation() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    AssetWSAssetTranslation value = webService.getCompleteAssetTranslation(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation returnValue = null;
		    returnValue = value == null ? null : Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation.createWSAssetTranslation(this, value);
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Token and task id form; result wrapping matches getCompleteAssetTranslation.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation getCompleteAssetTranslation_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    AssetWSAssetTranslation value = webService.getCompleteAssetTranslation_(token, wSTask);
		    Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation returnValue = null;
		    returnValue = value == null ? null : Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation.createWSAssetTranslation(this, value);
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// The int reply passes straight through, with no wrapping or conversion.
    /// </summary>
    public override int getDuration() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    int value = webService.getDuration(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    return value;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Token and task id form; the integer reply is returned directly.
    /// </summary>
    public override int getDuration_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    int value = webService.getDuration_(token, wSTask);
		    return value;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Returns the service's int unchanged; no unit conversion is applied in this wrapper.
    /// </summary>
    public override int getExpectedDuration() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    int value = webService.getExpectedDuration(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    return value;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override int getExpectedDuration_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    int value = webService.getExpectedDuration_(token, wSTask);
		    return value;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Same element-wise conversion as getAutomaticSteps, producing WSHumanTaskStep entries of
    /// equal length with nulls kept in place.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[] getHumanSteps() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSHumanTaskStep[] value = webService.getHumanSteps(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[] returnValue = new Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[value.Length];
		    for (int i = 0; i < returnValue.Length; i++) {
			    returnValue[i] = value[i] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep.createWSHumanTaskStep(this, value[i]);
		    }
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Token and task id form of getHumanSteps, with the same conversion.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[] getHumanSteps_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSHumanTaskStep[] value = webService.getHumanSteps_(token, wSTask);
		    Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[] returnValue = new Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[value.Length];
		    for (int i = 0; i < returnValue.Length; i++) {
			    returnValue[i] = value[i] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep.createWSHumanTaskStep(this, value[i]);
		    }
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// The boolean reply goes through unchanged; setIncludeInCost below sends the matching value.
    /// </summary>
    public override bool getIncludeInCost() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    bool value = webService.getIncludeInCost(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    return value;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override bool getIncludeInCost_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    bool value = webService.getIncludeInCost_(token, wSTask);
		    return value;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// includeClosed is forwarded as given. The array conversion keeps null entries at their
    /// positions, and a null array throws NullReferenceException before any wrapper is built.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Issue.WSDependentIssue[] getIssues(bool includeClosed) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    IssueWSDependentIssue[] value = webService.getIssues(tokenParameter, getWSTdEntryTaskDataTransferObject(), includeClosed);
		    Com.Garsavel.Webservices.Client.Issue.WSDependentIssue[] returnValue = new Com.Garsavel.Webservices.Client.Issue.WSDependentIssue[value.Length];
		    for (int i = 0; i < returnValue.Length; i++) {
			    returnValue[i] = value[i] == null ? null : Com.Garsavel.Webservices.Client.Issue.WSDependentIssue.createWSDependentIssue(this, value[i]);
		    }
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Token and task id form of getIssues; includeClosed is forwarded unchanged.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Issue.WSDependentIssue[] getIssues_(String token, int wSTask, bool includeClosed) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    IssueWSDependentIssue[] value = webService.getIssues_(token, wSTask, includeClosed);
		    Com.Garsavel.Webservices.Client.Issue.WSDependentIssue[] returnValue = new Com.Garsavel.Webservices.Client.Issue.WSDependentIssue[value.Length];
		    for (int i = 0; i < returnValue.Length; i++) {
			    returnValue[i] = value[i] == null ? null : Com.Garsavel.Webservices.Client.Issue.WSDependentIssue.createWSDependentIssue(this, value[i]);
		    }
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// The parent is wrapped through createWSTask as a plain WSTask, and a null reply stays null.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Workflow.WSTask getParentTask() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSTask value = webService.getParentTask(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    Com.Garsavel.Webservices.Client.Workflow.WSTask returnValue = null;
		    returnValue = value == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTask.createWSTask(this, value);
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Token and task id form. The parent is wrapped with this instance as first argument, not with
    /// a wrapper for the task named by wSTask.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Workflow.WSTask getParentTask_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSTask value = webService.getParentTask_(token, wSTask);
		    Com.Garsavel.Webservices.Client.Workflow.WSTask returnValue = null;
		    returnValue = value == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTask.createWSTask(this, value);
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// A null reply is returned as null; otherwise it is wrapped with this instance as first
    /// argument.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Workflow.WSProject getProject() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSProject value = webService.getProject(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    Com.Garsavel.Webservices.Client.Workflow.WSProject returnValue = null;
		    returnValue = value == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, value);
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override Com.Garsavel.Webservices.Client.Workflow.WSProject getProject_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSProject value = webService.getProject_(token, wSTask);
		    Com.Garsavel.Webservices.Client.Workflow.WSProject returnValue = null;
		    returnValue = value == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, value);
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Converts to WSTaskStep entries element by element, so the output length always equals the
    /// reply's length.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[] getSteps() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSTaskStep[] value = webService.getSteps(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[] returnValue = new Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[value.Length];
		    for (int i = 0; i < returnValue.Length; i++) {
			    returnValue[i] = value[i] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTaskStep.createWSTaskStep(this, value[i]);
		    }
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[] getSteps_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSTaskStep[] value = webService.getSteps_(token, wSTask);
		    Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[] returnValue = new Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[value.Length];
		    for (int i = 0; i < returnValue.Length; i++) {
			    returnValue[i] = value[i] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTaskStep.createWSTaskStep(this, value[i]);
		    }
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Same null-preserving wrap as getProject, applied to the task history.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory getTaskHistory() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSTaskHistory value = webService.getTaskHistory(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory returnValue = null;
		    returnValue = value == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory.createWSTaskHistory(this, value);
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory getTaskHistory_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSTaskHistory value = webService.getTaskHistory_(token, wSTask);
		    Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory returnValue = null;
		    returnValue = value == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory.createWSTaskHistory(this, value);
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Same pattern, applied to the translation progress.
    /// </summary>
    public override Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress getTranslationProgress() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSTaskTranslationProgress value = webService.getTranslationProgress(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress returnValue = null;
		    returnValue = value == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress.createWSTaskTranslationProgress(this, value);
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress getTranslationProgress_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    WorkflowWSTaskTranslationProgress value = webService.getTranslationProgress_(token, wSTask);
		    Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress returnValue = null;
		    returnValue = value == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress.createWSTaskTranslationProgress(this, value);
		    return returnValue;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Each of these boolean queries is a round trip to the service on every call; this wrapper
    /// stores none of the answers.
    /// </summary>
    public override bool isOnHold() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    bool value = webService.isOnHold(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    return value;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override bool isOnHold_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    bool value = webService.isOnHold_(token, wSTask);
		    return value;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override bool isSourceChanged() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    bool value = webService.isSourceChanged(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    return value;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override bool isSourceChanged_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    bool value = webService.isSourceChanged_(token, wSTask);
		    return value;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override bool isUpdatePending() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    bool value = webService.isUpdatePending(tokenParameter, getWSTdEntryTaskDataTransferObject());
		    return value;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override bool isUpdatePending_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    bool value = webService.isUpdatePending_(token, wSTask);
		    return value;
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override void resumeExecution() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.resumeExecution(tokenParameter, getWSTdEntryTaskDataTransferObject());
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override void resumeExecution_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.resumeExecution_(token, wSTask);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Sends both name and value as given, null included; getAttribute above reads a value back by
    /// name.
    /// </summary>
    public override void setAttribute(String attributeName, String attributeValue) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.setAttribute(tokenParameter, getWSTdEntryTaskDataTransferObject(), attributeName, attributeValue);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// A null user is sent as null rather than rejected; otherwise the user's data object goes with
    /// this task's.
    /// </summary>
    public override void setClaimant(WSUser user) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    UserWSUser userValue = null;
		    userValue = user == null ? null : user.getWSUserDataTransferObject();
		    webService.setClaimant(tokenParameter, getWSTdEntryTaskDataTransferObject(), userValue);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// The underscore variant names the user as a string rather than as a WSUser wrapper.
    /// </summary>
    public override void setClaimant_(String token, int wSTask, String user) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.setClaimant_(token, wSTask, user);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// addAttachment receives the same proxy that then makes the setFileAttribute call. It runs
    /// first and inside try, so the attachment step precedes the request, and a failure in either
    /// step still returns the proxy. attachedFile is both handed to addAttachment and sent as the
    /// attribute value.
    /// </summary>
    public override void setFileAttribute(String name, String attachedFile) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    addAttachment(attachedFile, webService);
		    webService.setFileAttribute(tokenParameter, getWSTdEntryTaskDataTransferObject(), name, attachedFile);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Sends only the flag with the current data object; getIncludeInCost reads it back from the
    /// service.
    /// </summary>
    public override void setIncludeInCost(bool includeInCost) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.setIncludeInCost(tokenParameter, getWSTdEntryTaskDataTransferObject(), includeInCost);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override void setIncludeInCost_(String token, int wSTask, bool includeInCost) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.setIncludeInCost_(token, wSTask, includeInCost);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Sends the current data object with no user argument.
    /// </summary>
    public override void unsetClaimant() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.unsetClaimant(tokenParameter, getWSTdEntryTaskDataTransferObject());
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    public override void unsetClaimant_(String token, int wSTask) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.unsetClaimant_(token, wSTask);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Sends the whole current data object, so local changes such as an entry set through getEntry
    /// go with it.
    /// </summary>
    public override void update() {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.update(tokenParameter, getWSTdEntryTaskDataTransferObject());
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Forwards to updateTask, so the plain update() and this overload reach different service
    /// operations.
    /// </summary>
    public override void update(bool includeInCost) {
	    updateTask(includeInCost);
    }
    
    /// <summary>
    /// Like update, but passes includeInCost along with the data object.
    /// </summary>
    public override void updateTask(bool includeInCost) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.updateTask(tokenParameter, getWSTdEntryTaskDataTransferObject(), includeInCost);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
    
    /// <summary>
    /// Token and task id variant of updateTask; this instance's data object is not sent.
    /// </summary>
    public override void updateTask_(String token, int wSTask, bool includeInCost) {
	    TdWSTdEntryTaskService webService = (TdWSTdEntryTaskService) getWebService(services, url);
	    try {
		    webService.updateTask_(token, wSTask, includeInCost);
		
	    } finally {
		    returnWebService(services, webService);
	    }
    }
  }
}
