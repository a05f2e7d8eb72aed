using System;
using System.Web.Services;
using System.Web.Services.Protocols;

using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Workflow {
	/// <summary>
	/// Client wrapper for one workflow step. Its data lives in the step data object, and the remote
	/// queries borrow a service from the shared pool and hand it back in a finally block, also when
	/// the call throws.
	/// </summary>
	public class WSWorkflowStep : WSObject {
		/// <summary>
		/// Static, so one pool is shared by every WSWorkflowStep in the process; it is only used
		/// through getWebService and returnWebService.
		/// </summary>
		private static System.Collections.IList services = new System.Collections.ArrayList();
		/// <summary>Constant specifying that this WorkflowStep is a start step</summary>
		public static readonly int TYPE_START = 1;
		
		/// <summary>Constant specifying that this WorkflowStep is a finish step</summary>
		public static readonly int TYPE_FINISH = 2;
		
		/// <summary>Constant specifying that this WorkflowStep is a human step</summary>
		public static readonly int TYPE_HUMAN = 3;
		
		/// <summary>Constant specifying that this WorkflowStep is an automatic step</summary>
		public static readonly int TYPE_AUTOMATIC = 4;
		
		/// <summary>Constant specifying that this WorkflowStep is an error step</summary>
		public static readonly int TYPE_ERROR = 5;
		
		/// <summary>Constant specifying that this WorkflowStep is a cancel step</summary>
		public static readonly int TYPE_CANCEL = 6;
		
		/// <summary>Constant specifying that this WorkflowStep is unsupported</summary>
		public static readonly int TYPE_UNSUPPORTED = 0;
		
		/// <summary>
		/// Same identifier rule as the other wrappers: only "getId" counts.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[]{"getId"});
		
		/// <summary>Creates a new Com.Garsavel.Webservices.Client.Workflow.WSWorkflowStep object.
		/// </summary>
		public WSWorkflowStep() : base() {
			dataTransferObject = new Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStep();
		}
		
		/// <summary>Creates a new Com.Garsavel.Webservices.Client.Workflow.WSWorkflowStep object.
		/// </summary>
		public WSWorkflowStep(WSObject wSObject) : base(wSObject, (Com.Garsavel.Webservices.Data.WSObject) new Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStep()) {
		}
		
		/// <summary>Creates a new Com.Garsavel.Webservices.Client.Workflow.WSWorkflowStep object.
		/// </summary>
		public WSWorkflowStep(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {
		}
		
		public Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStep getWSWorkflowStepDataTransferObject() {
			// Throws InvalidCastException if dataTransferObject holds an object of another type.
			return (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStep) dataTransferObject;
		}
		
		/// <summary>
		/// Null in, null out; otherwise the given data object and wSObject are passed to the base
		/// constructor.
		/// </summary>
		public static WSWorkflowStep createWSWorkflowStep(WSObject wSObject, Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStep wSWorkflowStep) {
			if (wSWorkflowStep == null) {
				return null;
			}
			return new WSWorkflowStep(wSObject, (Com.Garsavel.Webservices.Data.WSObject) wSWorkflowStep);
		}
		
		/// <summary>
		/// Builds the endpoint by appending "/WorkflowWSWorkflowStep" to the base url, so a url of
		/// "X" gives "X/WorkflowWSWorkflowStep", and a trailing slash on url yields a double slash.
		/// The service methods cast pooled instances to WorkflowWSWorkflowStepService, so this must
		/// return that type.
		/// </summary>
		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) {
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService service = new Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService();
			service.Url = url + "/WorkflowWSWorkflowStep";
			return service;
		}
		
		/// <summary>equals overriden method for instances of this class</summary>
		/// <param name="o">Other object</param>
		/// <returns>true if equal, else false</returns>
		public override bool Equals(object o) {
			if (this == o) {
				return true;
			}
			if (o == null || !GetType().Equals(o.GetType())) {
				return false;
			}
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStep theWSWorkflowStep = getWSWorkflowStepDataTransferObject();
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStep theObject = ((WSWorkflowStep) o).getWSWorkflowStepDataTransferObject();
			if (theWSWorkflowStep == null || theObject == null) {
				return false;
			}
			// Steps match on id alone; type, name, description and workflow are ignored, and the
			// hash below follows the same rule.
			if (!theWSWorkflowStep.id.Equals(theObject.id)) {
				return false;
			}
			return true;
		}

		/// <summary>hashCode overriden method for instances of this class</summary>
		/// <returns>hashcode</returns>
		public override int GetHashCode() {
			int result = 1;
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStep theWSWorkflowStep = getWSWorkflowStepDataTransferObject();
			if (theWSWorkflowStep == null) {
				return 0;
			}
			// For id 12 the hash is 31 + 12 = 43.
			result = 31 * result + theWSWorkflowStep.id;
			return result;
		}
		
		public override bool IsIdentifierProperty(string name) {
			return IDENTIFIERS.Contains(name);
		}
		
		/// <summary>This attribute should have the type of the step. This type is represented by the constants in this class</summary>
		public int getType {
			// Compare the value with the TYPE_ constants above. They are static readonly rather
			// than const, so a switch cannot use them as case labels. The setter makes no range
			// check.
			get {
				int returnValue = getWSWorkflowStepDataTransferObject().type;
				return returnValue;
			}
			set {
				 getWSWorkflowStepDataTransferObject().type = value;
			}
		}
		
		/// <summary>This attribute should hold the description of the step.</summary>
		public string getDescription {
			get {
				string returnValue = getWSWorkflowStepDataTransferObject().description;
				return returnValue;
			}
			set {
				 getWSWorkflowStepDataTransferObject().description = value;
			}
		}
		
		public string getName {
			get {
				string returnValue = getWSWorkflowStepDataTransferObject().name;
				return returnValue;
			}
			set {
				 getWSWorkflowStepDataTransferObject().name = value;
			}
		}
		
		public WSWorkflow getWorkflow {
			// Each read builds a new WSWorkflow wrapper around the stored data object, so compare
			// results with Equals, not ==.
			get {
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow returnValue = getWSWorkflowStepDataTransferObject().workflow;
				if (returnValue == null) {
					return null;
				}
				WSWorkflow anyValue = null;
				anyValue = (returnValue == null ? null : WSWorkflow.createWSWorkflow(this, returnValue));
				return anyValue;
			}
			set {
				// Stores the wrapper's data object itself, so assigning null clears the workflow.
				WSWorkflow aValue = value;
				  Com.Garsavel.Webservices.Data.WorkflowWSWorkflow anyValue = null;
				  anyValue = (aValue == null ? null : aValue.getWSWorkflowDataTransferObject());
				getWSWorkflowStepDataTransferObject().workflow = anyValue;
			}
		}
		
		/// <summary> Get a web service instance and invoke the backing web service method
		/// <code>getRoleAssignees</code> on the web service instance to return
		/// a value. After invoking the method, return the web service instance back to the pool
		/// <p><b>Tied up instances of web services can not be used by other threads. This method uses a web service
		/// from the pool of web service instances, and returns the instance back to the pool in
		/// a guaranteed manner.</b></p>
		/// <p>Using a pool of web service instances allows this webservices wrapper client to be thread safe</p>
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.User.WSRole[] getRoleAssignees() {
			// Sends the token from tokenParameter and this step's whole data object.
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService service = (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService) getWebService(services, url);
			// The finally block returns the service to the pool on every path, including
			// exceptions thrown by the call or by the mapping loop.
			try {
				Com.Garsavel.Webservices.Data.UserWSRole[] returnValue = service.getRoleAssignees(tokenParameter, getWSWorkflowStepDataTransferObject());
				Com.Garsavel.Webservices.Client.User.WSRole[] anyValue = new WSRole[returnValue.Length];
				// The result keeps the server's length and order; null entries stay null, and an
				// empty array gives an empty result.
				for (int i = 0;i < anyValue.Length;i++) {
					anyValue[i] = (returnValue[i] == null ? null : Com.Garsavel.Webservices.Client.User.WSRole.createWSRole(this, returnValue[i]));
				}
				return anyValue;
			}
			finally {
				returnWebService(services, service);
			}
		}
		
		/// <summary> Get a web service instance and invoke the backing web service method
		/// <code>getRoleAssignees</code> on the web service instance to return
		/// a value. After invoking the method, return the web service instance back to the pool
		/// <p><b>Tied up instances of web services can not be used by other threads. This method uses a web service
		/// from the pool of web service instances, and returns the instance back to the pool in
		/// a guaranteed manner.</b></p>
		/// <p>Using a pool of web service instances allows this webservices wrapper client to be thread safe</p>
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.User.WSRole[] getRoleAssignees_(string token, int wSWorkflowStep) {
			// The underscore variant takes an explicit token and a numeric step id instead of
			// tokenParameter and this object's data, so it can query any step. This instance only
			// supplies the pool, the url and the base object for the wrappers.
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService service = (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService) getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Data.UserWSRole[] returnValue = service.getRoleAssignees_(token, wSWorkflowStep);
				Com.Garsavel.Webservices.Client.User.WSRole[] anyValue = new WSRole[returnValue.Length];
				for (int i = 0;i < anyValue.Length;i++) {
					anyValue[i] = (returnValue[i] == null ? null : Com.Garsavel.Webservices.Client.User.WSRole.createWSRole(this, returnValue[i]));
				}
				return anyValue;
			}
			finally {
				returnWebService(services, service);
			}
		}
		
		/// <summary> Get a web service instance and invoke the backing web service method
		/// <code>getTransitions</code> on the web service instance to return
		/// a value. After invoking the method, return the web service instance back to the pool
		/// <p><b>Tied up instances of web services can not be used by other threads. This method uses a web service
		/// from the pool of web service instances, and returns the instance back to the pool in
		/// a guaranteed manner.</b></p>
		/// <p>Using a pool of web service instances allows this webservices wrapper client to be thread safe</p>
		/// </summary>
		public virtual WSWorkflowTransition[] getTransitions() {
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService service = (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService) getWebService(services, url);
			try {
				// Transitions from the server are wrapped with this step as base object, and each
				// call returns fresh wrappers.
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflowTransition[] returnValue = service.getTransitions(tokenParameter, getWSWorkflowStepDataTransferObject());
				WSWorkflowTransition[] anyValue = new WSWorkflowTransition[returnValue.Length];
				for (int i = 0;i < anyValue.Length;i++) {
					anyValue[i] = (returnValue[i] == null ? null : WSWorkflowTransition.createWSWorkflowTransition(this, returnValue[i]));
				}
				return anyValue;
			}
			finally {
				returnWebService(services, service);
			}
		}
		
		/// <summary> Get a web service instance and invoke the backing web service method
		/// <code>getTransitions</code> on the web service instance to return
		/// a value. After invoking the method, return the web service instance back to the pool
		/// <p><b>Tied up instances of web services can not be used by other threads. This method uses a web service
		/// from the pool of web service instances, and returns the instance back to the pool in
		/// a guaranteed manner.</b></p>
		/// <p>Using a pool of web service instances allows this webservices wrapper client to be thread safe</p>
		/// </summary>
		public virtual WSWorkflowTransition[] getTransitions_(string token, int wSWorkflowStep) {
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService service = (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService) getWebService(services, url);
			try {
				// Same as getTransitions, but for the step with the given id and token.
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflowTransition[] returnValue = service.getTransitions_(token, wSWorkflowStep);
				WSWorkflowTransition[] anyValue = new WSWorkflowTransition[returnValue.Length];
				for (int i = 0;i < anyValue.Length;i++) {
					anyValue[i] = (returnValue[i] == null ? null : WSWorkflowTransition.createWSWorkflowTransition(this, returnValue[i]));
				}
				return anyValue;
			}
			finally {
				returnWebService(services, service);
			}
		}
		
		/// <summary> Get a web service instance and invoke the backing web service method
		/// <code>getUserAssignees</code> on the web service instance to return
		/// a value. After invoking the method, return the web service instance back to the pool
		/// <p><b>Tied up instances of web services can not be used by other threads. This method uses a web service
		/// from the pool of web service instances, and returns the instance back to the pool in
		/// a guaranteed manner.</b></p>
		/// <p>Using a pool of web service instances allows this webservices wrapper client to be thread safe</p>
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.User.WSUser[] getUserAssignees() {
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService service = (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService) getWebService(services, url);
			try {
				// Same pooling and mapping as getRoleAssignees, for users instead of roles.
				Com.Garsavel.Webservices.Data.UserWSUser[] returnValue = service.getUserAssignees(tokenParameter, getWSWorkflowStepDataTransferObject());
				Com.Garsavel.Webservices.Client.User.WSUser[] anyValue = new WSUser[returnValue.Length];
				for (int i = 0;i < anyValue.Length;i++) {
					anyValue[i] = (returnValue[i] == null ? null : Com.Garsavel.Webservices.Client.User.WSUser.createWSUser(this, returnValue[i]));
				}
				return anyValue;
			}
			finally {
				returnWebService(services, service);
			}
		}
		
		/// <summary> Get a web service instance and invoke the backing web service method
		/// <code>getUserAssignees</code> on the web service instance to return
		/// a value. After invoking the method, return the web service instance back to the pool
		/// <p><b>Tied up instances of web services can not be used by other threads. This method uses a web service
		/// from the pool of web service instances, and returns the instance back to the pool in
		/// a guaranteed manner.</b></p>
		/// <p>Using a pool of web service instances allows this webservices wrapper client to be thread safe</p>
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.User.WSUser[] getUserAssignees_(string token, int wSWorkflowStep) {
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService service = (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStepService) getWebService(services, url);
			try {
				// Takes an explicit token and step id, as in getRoleAssignees_.
				Com.Garsavel.Webservices.Data.UserWSUser[] returnValue = service.getUserAssignees_(token, wSWorkflowStep);
				Com.Garsavel.Webservices.Client.User.WSUser[] anyValue = new WSUser[returnValue.Length];
				for (int i = 0;i < anyValue.Length;i++) {
					anyValue[i] = (returnValue[i] == null ? null : Com.Garsavel.Webservices.Client.User.WSUser.createWSUser(this, returnValue[i]));
				}
				return anyValue;
			}
			finally {
				returnWebService(services, service);
			}
		}
	}
}
