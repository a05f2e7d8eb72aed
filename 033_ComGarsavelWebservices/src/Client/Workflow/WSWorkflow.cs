using Com.Garsavel.Webservices.Data;
using System;
using System.Collections;
using System.Web.Services.Protocols;

namespace Com.Garsavel.Webservices.Client.Workflow
{
	/// <summary>Represents a workflow instance in the workflow system.
	/// <p>
	/// To define behavior of a custom workflow, you need to create a subclass of a base workflow (like DefaultWorkflow),
	/// and override the following methods:
	/// <ul>
	/// <li>performGenerateTasks
	/// <li>performCompleteTask
	/// <li>performReject
	/// <li>performAutoRespond
	/// <li>performSaveWorkflow
	/// <li>performCancelWorkflow
	/// <li>performAutoHandleError
	/// <li>performHandleSuspensionOnResume
	/// <li>performHandleSuspensionOnComplete
	/// </ul>
	/// <p>
	/// See the documentation for the base workflow that you are extending for more details.
	/// </summary>
	public class WSWorkflow : WSObject
	{
		/// <summary>
		/// A single static list shared by every WSWorkflow instance. Each remote call passes it to
		/// getWebService and hands the service back through returnWebService.
		/// </summary>
		private static IList services = new ArrayList();
		/// <summary>
		/// Name and id form the identity, matching the two fields that Equals and GetHashCode use.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[] {"getName", "getId"});
		public WSWorkflow()
		{
			dataTransferObject = new WorkflowWSWorkflow();
		}
		public WSWorkflow(WSObject wSObject) : base(wSObject, new WorkflowWSWorkflow())
		{
		}
		public WSWorkflow(WSObject wSObject, Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		
		public WorkflowWSWorkflow getWSWorkflowDataTransferObject()
		{
			return (WorkflowWSWorkflow) dataTransferObject;
		}
		
		public static WSWorkflow createWSWorkflow(WSObject wSObject, WorkflowWSWorkflow wSWorkflow)
		{
			if (wSWorkflow == null) {
				return null;
			}
			return new WSWorkflow(wSObject, wSWorkflow);
		}
		
		/// <summary>
		/// The endpoint is the base url with "/WorkflowWSWorkflow" appended. A base ending in "/"
		/// therefore yields a double slash before the service name.
		/// </summary>
		protected override SoapHttpClientProtocol createWebService(string url)
		{
			WorkflowWSWorkflowService webservice = new WorkflowWSWorkflowService();
			webservice.Url = url + "/WorkflowWSWorkflow";
			return webservice;
		}
		
		public override bool Equals(Object o)
		{
			if (this == o) return true;
			if (o == null || !GetType().Equals(o.GetType())) return false;
		
			WorkflowWSWorkflow wsWorkflow = getWSWorkflowDataTransferObject();
			WorkflowWSWorkflow compareObject = ((WSWorkflow) o).getWSWorkflowDataTransferObject();
			if (wsWorkflow == null || compareObject == null) {
				return false;
			}
			// The static string.Equals treats two null names as equal, so two unnamed workflows
			// with the same id compare equal.
			if (!string.Equals(wsWorkflow.name, compareObject.name)) {
				return false;
			}
			if (!wsWorkflow.id.Equals(compareObject.id)) {
				return false;
			}
			return true;
		}
		
		public override int GetHashCode()
		{
			int result = 1;
			WorkflowWSWorkflow wsWorkflow = getWSWorkflowDataTransferObject();
			if (wsWorkflow == null) {
				return 0;
			}
			// With name hash h and id n the result is 31 * (31 + h) + n = 961 + 31*h + n. A null
			// name contributes 0.
			result = 31 * result + ((wsWorkflow.name == null) ? 0 : wsWorkflow.name.GetHashCode());
			result = 31 * result + wsWorkflow.id;
			return result;
		}
		
		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}
		
		/// <summary>Returns the name of this workflow instance.</summary>
		public string getName
		{
			// Changing the name changes equality and the hash code. An instance already stored in
			// a hash-based collection is no longer found under its old hash.
			get
			{
				return getWSWorkflowDataTransferObject().name;
			}
			set
			{
				getWSWorkflowDataTransferObject().name = value;
			}
		}
		
		/// <summary>Returns the type of this workflow instance.</summary>
		public Com.Garsavel.Webservices.Data.WorkflowWSWorkflowType getType
		{
			get
			{
				return getWSWorkflowDataTransferObject().type;
			}
			set
			{
				getWSWorkflowDataTransferObject().type = value;
			}
		}
		
		/// <summary>Returns the description associated with this workflow instance.</summary>
		public string getDescription
		{
			get
			{
				string description = getWSWorkflowDataTransferObject().description;
				return description;
			}
			set
			{
				getWSWorkflowDataTransferObject().description = value;
			}
		}
		
		/// <summary>Returns a list of the attributes defined in this instance.
		/// 
		/// To get the value of an individual attribute, use getAttribute.
		/// 
		/// Attributes define behavior for individual workflow instances.
		/// 
		/// There are several standard attributes:
		/// <table BORDER="1">
		///   <tr BGCOLOR="#999999">
		///     <th>Attribute</th>
		///     <th>Description</th>
		///   </tr>
		///   <tr>
		///     <td>notes</td>
		///     <td>After task completion - This attribute defines behavior after the translators complete
		///     their tasks for this workflow and return it to the TMS.
		///     ON = Pull out the translator notes from the task and fill in this workflow instance's notes.
		///     OFF = Do not change this workflow instance's notes.</td>
		///   </tr>
		///   <tr>
		///     <td>keywordSearch</td>
		///     <td>After task completion - This attribute defines behavior after the translators complete
		///     their tasks for this workflow and return it to the TMS.
		///     ON = Perform a keyword search.
		///     OFF = Do not perform a keyword search.</td>
		///   </tr>
		///   <tr>
		///     <td>gmtReport</td>
		///     <td>After task completion - This attribute defines behavior after the translators complete
		///     their tasks for this workflow and return it to the TMS.
		///     ON = Generate a GMT report and fill in the workflow instance's file location info.
		///     OFF = Do not generate a GMT report.</td>
		///   </tr>
		///   <tr>
		///     <td>qualityReview</td>
		///     <td>After task completion - This attribute defines behavior after the translators complete
		///     their tasks for this workflow and return it to the TMS.
		///     ON = Move all files for this workflow instance from the source to the QA directory.
		///     OFF = Do not move any file.</td>
		///   </tr>
		///   <tr>
		///     <td>resyncTM</td>
		///     <td>After task completion - This attribute defines behavior after the translators
		///     complete their tasks for this workflow and return it to the TMS.
		///     ON = Check to see if any TMs were updated while this workflow instance was out for review
		///     by the translators. If they were, perform a TM re-sync to update the translators' files for
		///     this workflow instance.
		///     OFF = Do not re-sync TMs.</td>
		///   </tr>
		///   <tr>
		///     <td>autoDeliver</td>
		///     <td>After task completion - This attribute determines the auto-delivery behavior for the
		///     workflow. 
		///     ON = Move all files for this workflow instance from the source to the deliver directory.
		///     OFF = Do not move any file.</td>
		///   </tr>
		///    <tr>
		///     <td>overrideFormatDeliverable</td>
		///     <td>After task completion - This attribute determines the processing target for DITA files.
		///     If this attribute is true, the generated xml files will be placed in the "Target-File-Locale" folder.
		///     If this attribute is false, the generated target files will be processed into the PDF format.
		///     Please configure the PDF settings by the service file.</td>
		///   </tr>
		///   <tr>
		///     <td>prefixSuffix</td>
		///     <td>After task completion - This attribute defines behavior after the translators complete
		///     their tasks for this workflow and return it to the TMS.
		///     ON = Post-process the target files and add a prefix and/or suffix string based on the settings
		///     in the service file.
		///     OFF = Do not modify any of the files with a prefix and/or suffix string.</td>
		///   </tr>
		///   <tr>
		///     <td>displayText</td>
		///     <td>After task completion - This attribute defines behavior after the translators complete
		///     their tasks for this workflow and return it to the TMS.
		///     ON = Post-process the target files to add a line of customized text at a location based on
		///     the settings in the service file.
		///     OFF = Do not modify any of the files to add a line of custom text.</td>
		///   </tr>
		///   <tr>
		///     <td>gmtReviewTypes</td>
		///     <td>After task completion - This attribute defines post-processing behavior after the translators
		///     complete their tasks for this workflow and return it to the TMS.
		///     Set to ON to move all files for this workflow instance from the source to the 
		///     QA directory and generate a GMT report. Set to OFF to do nothing.
		///     Set to REPORT to generate a GMT report, but not move files into the QA directory.
		///     Set to NONE to disable this behavior.
		///     When multiple combinations of notes/gmtReport/review/keywordSearch would apply for a given
		///     workflow, the system defaults to this attribute in preference to the others if it is set.</td>
		///   </tr>
		///   <tr>
		///     <td>isf</td>
		///     <td>After task completion - This attribute defines behavior after the translators complete
		///     their tasks for this workflow and return it to the TMS.
		///     ON = Ignore any settings within the workflow tasks or services, and automatically handle
		///     the tasks as an invisible structural format as a movement-only operation. Copy the source
		///     files to the target folder, and run the Image Extract and Pseudo steps normally configured
		///     in the workflow tasks.
		///     OFF = Do not override task or service settings.</td>
		///   </tr>
		///   <tr>
		///     <td>generateTasks</td>
		///     <td>Before workflow creation<td>
		///     This is a client side attribute that defines whether or not to generate the tasks for the workflow
		///     instance automatically when it is created.
		///     ON = Automatically generate the tasks.
		///     OFF = Do not automatically generate the tasks.
		///   </tr>
		///   <tr>
		///     <td>ocrolator / sns</td>
		///     <td>Before Task Completion <td>
		///     Title Case - Add the "sns_Processed::1" marker to the comma-delimited values in the "Comments"
		///     fields for the segments belonging to this workflow instance when the workflow
		///     is saved. Set to OFF or do not set to disable this behavior.
		///   </tr>   
		///   <tr>
		///     <td>batchUpdateSegments</td>
		///     <td>Before Task Completion<td>
		///     This is an attribute to enable batch update case translations after tasks completion. If this attribute 
		///     is true, the option of Nscstinlstanfgcs builtin condition in Nscstin Condition Replacement feature will be disabled, 
		///     and you can still configure the rest conditions.
		///     ON = Enable batch update case translations after tasks completion.
		///     OFF = Disable batch update case translations after tasks completion.
		///   </tr>
		/// </table>
		/// 
		/// Attributes may also be defined solely for the purpose of sharing information:
		/// <table BORDER="1">
		///   <tr BGCOLOR="#999999">
		///     <th>Attribute</th>
		///     <th>Description</th>
		///   </tr>
		///   <tr>
		///     <td>filterTemplate</td>
		///     <td>This attribute allows you to specify the name of the filter template file to use instead
		///     of the Global Default Filter Template File. The format of this attribute is:
		///     filterTemplate=<file id>.</td>
		///   </tr>
		///   <tr>
		///     <td>originalFile</td>
		///     <td>This attribute is a file attribute that stores the original uploaded file.</td>
		///   </tr>
		///   <tr>
		///     <td>oldXliff</td>
		///     <td>This attribute is a file attribute that stores the old format XLIFF prior to upgradeOldXliff281 being called.</td>
		///   </tr>
		///   <tr>
		///     <td>previewSource</td>
		///     <td>This attribute is a file attribute that stores the refreshed source created when upgradeOldXliff281 is called.</td>
		///   </tr>
		///   <tr>
		///     <td>previewTarget</td>
		///     <td>This attribute is a file attribute which stores the refreshed target created when upgradeOldXliff281 is called.</td>
		///   </tr>
		/// </table>
		/// </summary>
		public string[] getAttributes
		{
			// The getter returns the data object's own array. Writing into its elements changes
			// the workflow locally until update sends it.
			get
			{
				string[] attributes = getWSWorkflowDataTransferObject().attributes;
				return attributes;
			}
			set
			{
				getWSWorkflowDataTransferObject().attributes = value;
			}
		}
	
		/// <summary>Get the value of an attribute.</summary>
		/// <param name="attributeName">The name of the attribute.
		/// This can be either a standard attribute or a custom one.</param>
		/// <exception cref="WebServicesException">if something goes wrong in creating/calling the webservice.</exception>
		public virtual string getAttribute(string attributeName)
		{
			// The cast relies on createWebService producing a WorkflowWSWorkflowService for this
			// class.
			WorkflowWSWorkflowService webService = (WorkflowWSWorkflowService) getWebService(services, url);
			// The finally block returns the service even when the SOAP call throws, so failed
			// calls do not leave it checked out.
			try {
				// The whole local data object is sent with the name, including edits not yet
				// stored by update. The result comes from the service, not from the local
				// attributes array.
				string returnObject = webService.getAttribute(tokenParameter, getWSWorkflowDataTransferObject(), attributeName);
				return returnObject;
			}
			finally {
				returnWebService(services, webService);
			}
		}
	
		/// <summary>Set the value of an attribute.
		/// If the attribute does not already exist, a new attribute will be created.</summary>
		/// <param name="attributeName">The name of the attribute.
		/// This can be either a standard attribute or a custom one.</param>
		/// <param name="attributeValue">The value of the attribute to set.</param>
		/// <exception cref="WebServicesException">if something goes wrong in creating/calling the webservice.</exception>
		public virtual void setAttribute(string attributeName, string attributeValue)
		{
			WorkflowWSWorkflowService webService = (WorkflowWSWorkflowService) getWebService(services, url);
			try {
				// The service is updated directly, and the local attributes array is not changed
				// by this call.
				webService.setAttribute(tokenParameter, getWSWorkflowDataTransferObject(), attributeName, attributeValue);
			}
			finally {
				returnWebService(services, webService);
			}
		}
	
		/// <summary>Set the value of a file attribute.
		/// If the attribute does not already exist, a new attribute will be created.</summary>
		/// <param name="name">The name of the attribute.
		/// This can be either a standard attribute or a custom one.</param>
		/// <param name="attachedFile">The file that is being attached via the name attribute.
		/// </param>
		/// <exception cref="WebServicesException">if something goes wrong in creating/calling the webservice.</exception>
		public virtual void setFileAttribute(string name, string attachedFile)
		{
			WorkflowWSWorkflowService webService = (WorkflowWSWorkflowService) getWebService(services, url);
			try {
				// The attachment is added to this service instance before the call, so it travels
				// with this request. The same attachedFile string is then passed as the attribute
				// value.
				addAttachment(attachedFile, webService);
				webService.setFileAttribute(tokenParameter, getWSWorkflowDataTransferObject(), name, attachedFile);
			}
			finally {
				returnWebService(services, webService);
			}
		}

		/// <summary>Updates the name, description, and attributes of the workflow.
		/// 
		/// This method must be called (outside of a script) for changes to the workflow to be permanently
		/// stored in the system.  However, you may set the name, description and attributes as many times
		/// as you would like before invoking this method.
		/// </summary>
		/// <exception cref="WebServicesException">if something goes wrong in creating/calling the webservice.</exception>
		public virtual void update()
		{
			// Setters for name, description and attributes only change the local data object. This
			// call sends them, and repeated edits before it cost no remote calls.
			WorkflowWSWorkflowService webService = (WorkflowWSWorkflowService) getWebService(services, url);
			try {
				// The local data object is sent as it stands, so every field it holds goes to the
				// service, not only the ones that changed.
				webService.update(tokenParameter, getWSWorkflowDataTransferObject());
			}
			finally {
				returnWebService(services, webService);
			}
		}
	}
}
