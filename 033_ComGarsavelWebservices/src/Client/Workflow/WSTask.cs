/*
 * Wraps a workflow task record received from a SOAP service and exposes its fields as read/write
 * properties, along with remote operations on that task. The property accessors only read or write
 * the wrapped data object. Each operation borrows a WorkflowWSTaskService proxy through the static
 * services list, calls one web method, and hands the proxy back in a finally block. That web
 * method gets either the session token and the whole data object, or an explicit token and a
 * numeric task id. Data objects that come back from the service are turned into client wrappers by
 * static create factories, and createWSTask picks a task subclass from the data object's runtime
 * type.
 */
using System;
using Microsoft.Web.Services2;

namespace Com.Garsavel.Webservices.Client.Workflow
{
    /// <summary>
    /// Inherits dataTransferObject, url, tokenParameter and the helpers getWebService,
    /// returnWebService and addAttachment from WSObject. The members below read or pass these
    /// inherited values and keep no separate copy of the task state.
    /// </summary>
    public class WSTask : WSObject
    {

		
		/// <summary>
		/// Calls the base's parameterless constructor and then assigns a fresh empty data object
		/// itself. The other two constructors instead hand a parent wrapper and the data object to
		/// the base constructor.
		/// </summary>
		public WSTask() 
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.WorkflowWSTask();
		}
		
		/// <summary>
		/// Builds a new, empty task tied to an existing wrapper. The parent goes to the base
		/// together with a fresh WorkflowWSTask, so later property writes have an object to land
		/// in.
		/// </summary>
		public WSTask(WSObject wSObject)
			: base(wSObject, new Com.Garsavel.Webservices.Data.WorkflowWSTask()) 
		{ 
		}
		
		/// <summary>
		/// Wraps a data object that already exists, such as one returned by the service;
		/// createWSTask uses this form for its fallback case. The parameter is typed as the generic
		/// data WSObject, but getWSTaskDataTransferObject later casts it to WorkflowWSTask. If any
		/// other data type is passed, every accessor or operation that calls that method throws
		/// InvalidCastException.
		/// </summary>
		public WSTask(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
			: base(wSObject, dataObject) 
		{ 
		}
		
		/// <summary>
		/// Casts the inherited dataTransferObject to the task data type. Every property and service
		/// call in this class goes through here, so it is the one place where the wrapper and its
		/// data object meet. It returns null when the stored object is null, a case Equals and
		/// GetHashCode check for before using the result.
		/// </summary>
		public Com.Garsavel.Webservices.Data.WorkflowWSTask getWSTaskDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.WorkflowWSTask)dataTransferObject;
		}
		
		
		/// <summary>
		/// Factory used wherever a task data object comes back from the service, including
		/// getSubTasks and getParentTask, so callers get the most specific wrapper. A null input
		/// gives null. The is checks run top to bottom and the first match wins, so if one of these
		/// data types derived from another, the more specific check would have to stay above the
		/// general one. A data object that matches none of the four types becomes a plain WSTask.
		/// For example, a TdWSTdEntryTask goes to WSTdEntryTask.createWSTdEntryTask, and the caller
		/// receives that subclass typed as WSTask.
		/// </summary>
		public static Com.Garsavel.Webservices.Client.Workflow.WSTask createWSTask(WSObject wSObject, Com.Garsavel.Webservices.Data.WorkflowWSTask wSTask)
		{
			if (wSTask == null)
			{
				return null;
			}
			// choose child class type
			if (wSTask is Com.Garsavel.Webservices.Data.TdWSTdTermTask)
			{
				return Com.Garsavel.Webservices.Client.Td.WSTdTermTask.createWSTdTermTask(wSObject, (Com.Garsavel.Webservices.Data.TdWSTdTermTask)wSTask);
			}
			if (wSTask is Com.Garsavel.Webservices.Data.TdWSTdEntryTask)
			{
				return Com.Garsavel.Webservices.Client.Td.WSTdEntryTask.createWSTdEntryTask(wSObject, (Com.Garsavel.Webservices.Data.TdWSTdEntryTask)wSTask);
			}
			if (wSTask is Com.Garsavel.Webservices.Data.QuoteWSQuoteTask)
			{
				return Com.Garsavel.Webservices.Client.Quote.WSQuoteTask.createWSQuoteTask(wSObject, (Com.Garsavel.Webservices.Data.QuoteWSQuoteTask)wSTask);
			}
			if (wSTask is Com.Garsavel.Webservices.Data.AssetWSAssetTask)
			{
				return Com.Garsavel.Webservices.Client.Asset.WSAssetTask.createWSAssetTask(wSObject, (Com.Garsavel.Webservices.Data.AssetWSAssetTask)wSTask);
			}
			// The cast to the generic data type selects the constructor that keeps this existing
			// data object instead of creating a new empty one.
			return new WSTask(wSObject, (Com.Garsavel.Webservices.Data.WSObject) wSTask);
		}

		/// <summary>
		/// Builds the proxy for this wrapper type. The service name is appended to the inherited
		/// base address after a slash, so a url of ".../services" gives
		/// ".../services/WorkflowWSTask". A url that already ends in a slash gets a second one,
		/// because no trimming is done.
		/// </summary>
		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = new Com.Garsavel.Webservices.Data.WorkflowWSTaskService();
			service.Url = url + "/WorkflowWSTask";
			return service;
		}
			


		/// <summary>
		/// A single list for the class, shared by all WSTask instances and handed to getWebService
		/// and returnWebService in each operation below. Because it is static and readonly, the
		/// same list lives as long as the class does and is never replaced.
		/// </summary>
		static readonly System.Collections.IList services = new System.Collections.ArrayList();
      	
		
        /// <summary>
        /// Two wrappers are equal when they are the same object, or when they have exactly the same
        /// runtime type and both hold non-null data objects with equal ids. Because of the exact
        /// type check, a WSTdTermTask and a plain WSTask are never equal, even with the same id.
        /// Other fields, such as status or dates, play no part, so a locally edited wrapper still
        /// equals an unedited one for the same id.
        /// </summary>
        public override bool Equals(object o)
		{
		  if (this == o) return true;
		  if (o == null || !this.GetType().Equals(o.GetType()))  return false;
          Com.Garsavel.Webservices.Data.WorkflowWSTask thisTask = getWSTaskDataTransferObject();
		  Com.Garsavel.Webservices.Data.WorkflowWSTask otherTask = ((WSTask) o).getWSTaskDataTransferObject();
		  // A wrapper whose data object is null is unequal to every other wrapper, including
		  // another wrapper whose data object is also null. Only the reference check above can
		  // make it equal.
		  if( thisTask == null || otherTask == null)
			{
				return false;
			}
		    if (!thisTask.id.Equals(otherTask.id)) {
		      return false;
		    }
		    return true;
		}
		
        /// <summary>
        /// Hashes only the id, which keeps it in step with Equals. The value is 31*1 + id, so id 7
        /// gives 38 and id 0 gives 31, and a null data object gives 0. In the default unchecked
        /// context, an id close to int.MaxValue wraps to a negative hash instead of throwing.
        /// </summary>
        public override int GetHashCode()
		{
			int result = 1;
            Com.Garsavel.Webservices.Data.WorkflowWSTask tempDto = getWSTaskDataTransferObject();
			if(tempDto == null)
			{
				return 0;
			}
		    result = 31*result + tempDto.id;
		    return result;
		}
		
		/// <summary>
		/// The plain-value properties in this class read and write a data object field directly and
		/// make no server call. A change therefore stays local until an operation that passes the
		/// data object, such as update, is called. The getters and setters use the data object
		/// without a null check, so they need a wrapper that holds one.
		/// </summary>
		public int getStatus
		{
			get
			{
				// The status is returned as the stored int. Named codes for it are declared
				// further down as the STATUS_ fields.
				int id = getWSTaskDataTransferObject().status;
				return id;
			}
			set
			{
				getWSTaskDataTransferObject().status = value;
			}
		}
				
		/// <summary>
		/// Object-valued properties all follow one pattern. The getter returns null when the field
		/// is null; otherwise the target type's create factory builds a new client wrapper with
		/// this task as parent, so each read returns a fresh instance. The setter stores the
		/// assigned wrapper's data object, or null when null is assigned, so the task holds data
		/// objects and never wrappers.
		/// </summary>
		public Com.Garsavel.Webservices.Client.Ais.WSNode getSourceAisNode
		{
			get
			{
                Com.Garsavel.Webservices.Data.AisWSNode dto = getWSTaskDataTransferObject().sourceAisNode;
				if(dto == null)
				{
					return  null;
				}
				Com.Garsavel.Webservices.Client.Ais.WSNode value = null;
				value = dto == null ? null : Com.Garsavel.Webservices.Client.Ais.WSNode.createWSNode(this, dto);
				return value;
			}
			set
			{
				Com.Garsavel.Webservices.Client.Ais.WSNode tempValue = value;
				Com.Garsavel.Webservices.Data.AisWSNode dto = null;
				dto = tempValue == null ? null : tempValue.getWSNodeDataTransferObject();
				getWSTaskDataTransferObject().sourceAisNode = dto;
			}
		}		
				
		/// <summary>
		/// The DateTime is returned exactly as stored in the data object, with no time-zone
		/// conversion or range check here. The same holds for the due date and creation date below.
		/// </summary>
		public System.DateTime getCompletionDate
		{
			get
			{
				System.DateTime id = getWSTaskDataTransferObject().completionDate;
				return id;
			}
			set
			{
				getWSTaskDataTransferObject().completionDate = value;
			}
		}
				
		/// <summary>
		/// Same wrap-on-read, unwrap-on-write pattern as the node properties, here through
		/// WSWorkflowPhase.createWSWorkflowPhase and getWSWorkflowPhaseDataTransferObject.
		/// </summary>
		public Com.Garsavel.Webservices.Client.Workflow.WSWorkflowPhase getCurrentWorkflowPhase
		{
			get
			{
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase dto = getWSTaskDataTransferObject().currentWorkflowPhase;
				if(dto == null)
				{
					return  null;
				}
				Com.Garsavel.Webservices.Client.Workflow.WSWorkflowPhase value = null;
				value = dto == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSWorkflowPhase.createWSWorkflowPhase(this, dto);
				return value;
			}
			set
			{
				Com.Garsavel.Webservices.Client.Workflow.WSWorkflowPhase tempValue = value;
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase dto = null;
				dto = tempValue == null ? null : tempValue.getWSWorkflowPhaseDataTransferObject();
				getWSTaskDataTransferObject().currentWorkflowPhase = dto;
			}
		}		
				
		/// <summary>
		/// The target and source path strings pass through unchanged, null included. No path format
		/// is checked on the client.
		/// </summary>
		public string getTargetPath
		{
			get
			{
				string id = getWSTaskDataTransferObject().targetPath;
				return id;
			}
			set
			{
				getWSTaskDataTransferObject().targetPath = value;
			}
		}
				
		public string getSourcePath
		{
			get
			{
				string id = getWSTaskDataTransferObject().sourcePath;
				return id;
			}
			set
			{
				getWSTaskDataTransferObject().sourcePath = value;
			}
		}
				
		/// <summary>
		/// Another node-typed field, separate from targetAisNode and sourceAsset. Each of these
		/// fields is wrapped through WSNode.createWSNode in the same way.
		/// </summary>
		public Com.Garsavel.Webservices.Client.Ais.WSNode getTargetAsset
		{
			get
			{
                Com.Garsavel.Webservices.Data.AisWSNode dto = getWSTaskDataTransferObject().targetAsset;
				if(dto == null)
				{
					return  null;
				}
				Com.Garsavel.Webservices.Client.Ais.WSNode value = null;
				value = dto == null ? null : Com.Garsavel.Webservices.Client.Ais.WSNode.createWSNode(this, dto);
				return value;
			}
			set
			{
				Com.Garsavel.Webservices.Client.Ais.WSNode tempValue = value;
				Com.Garsavel.Webservices.Data.AisWSNode dto = null;
				dto = tempValue == null ? null : tempValue.getWSNodeDataTransferObject();
				getWSTaskDataTransferObject().targetAsset = dto;
			}
		}		
				
		/// <summary>
		/// Returns a new WSWorkflow wrapper around the task's workflow data on each read. Assigning
		/// a wrapper stores only its data object on this task.
		/// </summary>
		public Com.Garsavel.Webservices.Client.Workflow.WSWorkflow getWorkflow
		{
			get
			{
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow dto = getWSTaskDataTransferObject().workflow;
				if(dto == null)
				{
					return  null;
				}
				Com.Garsavel.Webservices.Client.Workflow.WSWorkflow value = null;
				value = dto == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSWorkflow.createWSWorkflow(this, dto);
				return value;
			}
			set
			{
				Com.Garsavel.Webservices.Client.Workflow.WSWorkflow tempValue = value;
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow dto = null;
				dto = tempValue == null ? null : tempValue.getWSWorkflowDataTransferObject();
				getWSTaskDataTransferObject().workflow = dto;
			}
		}		
				
		/// <summary>
		/// The current step is wrapped through WSTaskStep.createWSTaskStep. Unlike getSteps further
		/// down, reading it needs no server call, because the step is already inside the local data
		/// object.
		/// </summary>
		public Com.Garsavel.Webservices.Client.Workflow.WSTaskStep getCurrentTaskStep
		{
			get
			{
                Com.Garsavel.Webservices.Data.WorkflowWSTaskStep dto = getWSTaskDataTransferObject().currentTaskStep;
				if(dto == null)
				{
					return  null;
				}
				Com.Garsavel.Webservices.Client.Workflow.WSTaskStep value = null;
				value = dto == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTaskStep.createWSTaskStep(this, dto);
				return value;
			}
			set
			{
				Com.Garsavel.Webservices.Client.Workflow.WSTaskStep tempValue = value;
				Com.Garsavel.Webservices.Data.WorkflowWSTaskStep dto = null;
				dto = tempValue == null ? null : tempValue.getWSTaskStepDataTransferObject();
				getWSTaskDataTransferObject().currentTaskStep = dto;
			}
		}		
				
		/// <summary>
		/// Plain int stored on the data object. No range or uniqueness is checked on the client.
		/// </summary>
		public int getTaskNumberInProject
		{
			get
			{
				int id = getWSTaskDataTransferObject().taskNumberInProject;
				return id;
			}
			set
			{
				getWSTaskDataTransferObject().taskNumberInProject = value;
			}
		}
				
		public System.DateTime getDueDate
		{
			get
			{
				System.DateTime id = getWSTaskDataTransferObject().dueDate;
				return id;
			}
			set
			{
				getWSTaskDataTransferObject().dueDate = value;
			}
		}
				
		public Com.Garsavel.Webservices.Client.Ais.WSNode getTargetAisNode
		{
			get
			{
                Com.Garsavel.Webservices.Data.AisWSNode dto = getWSTaskDataTransferObject().targetAisNode;
				if(dto == null)
				{
					return  null;
				}
				Com.Garsavel.Webservices.Client.Ais.WSNode value = null;
				value = dto == null ? null : Com.Garsavel.Webservices.Client.Ais.WSNode.createWSNode(this, dto);
				return value;
			}
			set
			{
				Com.Garsavel.Webservices.Client.Ais.WSNode tempValue = value;
				Com.Garsavel.Webservices.Data.AisWSNode dto = null;
				dto = tempValue == null ? null : tempValue.getWSNodeDataTransferObject();
				getWSTaskDataTransferObject().targetAisNode = dto;
			}
		}		
				
		/// <summary>
		/// Plain int with no range enforced here; any value assigned goes into the data object
		/// unchanged.
		/// </summary>
		public int getPriority
		{
			get
			{
				int id = getWSTaskDataTransferObject().priority;
				return id;
			}
			set
			{
				getWSTaskDataTransferObject().priority = value;
			}
		}
				
		/// <summary>
		/// Plain string field; null and empty values pass through unchanged.
		/// </summary>
		public string getDaemonLocation
		{
			get
			{
				string id = getWSTaskDataTransferObject().daemonLocation;
				return id;
			}
			set
			{
				getWSTaskDataTransferObject().daemonLocation = value;
			}
		}
				
		/// <summary>
		/// The creator user is wrapped through WSUser.createWSUser on read. On write, it is reduced
		/// to its data object with getWSUserDataTransferObject.
		/// </summary>
		public Com.Garsavel.Webservices.Client.User.WSUser getCreator
		{
			get
			{
                Com.Garsavel.Webservices.Data.UserWSUser dto = getWSTaskDataTransferObject().creator;
				if(dto == null)
				{
					return  null;
				}
				Com.Garsavel.Webservices.Client.User.WSUser value = null;
				value = dto == null ? null : Com.Garsavel.Webservices.Client.User.WSUser.createWSUser(this, dto);
				return value;
			}
			set
			{
				Com.Garsavel.Webservices.Client.User.WSUser tempValue = value;
				Com.Garsavel.Webservices.Data.UserWSUser dto = null;
				dto = tempValue == null ? null : tempValue.getWSUserDataTransferObject();
				getWSTaskDataTransferObject().creator = dto;
			}
		}		
				
		public Com.Garsavel.Webservices.Client.Ais.WSNode getSourceAsset
		{
			get
			{
                Com.Garsavel.Webservices.Data.AisWSNode dto = getWSTaskDataTransferObject().sourceAsset;
				if(dto == null)
				{
					return  null;
				}
				Com.Garsavel.Webservices.Client.Ais.WSNode value = null;
				value = dto == null ? null : Com.Garsavel.Webservices.Client.Ais.WSNode.createWSNode(this, dto);
				return value;
			}
			set
			{
				Com.Garsavel.Webservices.Client.Ais.WSNode tempValue = value;
				Com.Garsavel.Webservices.Data.AisWSNode dto = null;
				dto = tempValue == null ? null : tempValue.getWSNodeDataTransferObject();
				getWSTaskDataTransferObject().sourceAsset = dto;
			}
		}		
				
		/// <summary>
		/// A null array gives null, not an empty array. Otherwise the getter builds a new array of
		/// the same length and order and keeps null slots as null. Every other entry goes through
		/// createWSTask, so subtasks come back as their matching subclass. For example, three data
		/// tasks whose middle one is null give [task, null, task].
		/// </summary>
		public Com.Garsavel.Webservices.Client.Workflow.WSTask[] getSubTasks
		{
			get
			{
				Com.Garsavel.Webservices.Data.WorkflowWSTask[] dtos = getWSTaskDataTransferObject().subTasks;
        	    if (dtos == null) {
        	      return null;
        	    }
				Com.Garsavel.Webservices.Client.Workflow.WSTask[] value = new Com.Garsavel.Webservices.Client.Workflow.WSTask[dtos.Length];
				for (int i = 0; i < value.Length; i++)
				{
					value[i] = dtos[i] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTask.createWSTask(this, dtos[i]);
				}
				return value;
			}
			// Builds a new data array of the same length, keeping null slots as null and taking
			// each wrapper's own data object for the rest. Since those data objects are referenced
			// rather than copied, later edits made through the subtask wrappers also show up in
			// this task's local data.
			set
			{
				Com.Garsavel.Webservices.Client.Workflow.WSTask[] tempValue = value;
                Com.Garsavel.Webservices.Data.WorkflowWSTask[] dtos = new Com.Garsavel.Webservices.Data.WorkflowWSTask[tempValue.Length];				
				for (int i = 0; i < dtos.Length; i++)
				{
					dtos[i] = tempValue[i] == null ? null : tempValue[i].getWSTaskDataTransferObject();
				}
				getWSTaskDataTransferObject().subTasks = dtos;
			}
		}		
				
		public System.DateTime getCreationDate
		{
			get
			{
				System.DateTime id = getWSTaskDataTransferObject().creationDate;
				return id;
			}
			set
			{
				getWSTaskDataTransferObject().creationDate = value;
			}
		}
				
		/// <summary>
		/// The getter returns the data object's own array, not a copy. Changing an element of the
		/// returned array therefore changes this task's local attributes too.
		/// </summary>
		public string[] getAttributes
		{
			get
			{
				string[] id = getWSTaskDataTransferObject().attributes;
				return id;
			}
			set
			{
				getWSTaskDataTransferObject().attributes = value;
			}
		}
				
		/// <summary>
		/// Unlike the other object-valued properties, this returns the data-layer status type
		/// itself with no client wrapper around it.
		/// </summary>
		public Com.Garsavel.Webservices.Data.WorkflowWSTaskStatus getTaskStatus
		{
			get
			{
				return getWSTaskDataTransferObject().taskStatus;
			}
			set
			{
				getWSTaskDataTransferObject().taskStatus = value;
			}
		}
		
		/// <summary>
		/// Every operation below uses the same steps. It borrows a proxy from getWebService with
		/// the shared list and the inherited url, makes one web call, and passes the proxy to
		/// returnWebService in finally. The proxy therefore goes back even when the call throws,
		/// and the exception still reaches the caller. This form sends the session tokenParameter
		/// and the whole local data object.
		/// </summary>
		public virtual void cancel()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.cancel(tokenParameter, getWSTaskDataTransferObject());
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Forwards to cancel2, so cancel(comment) and cancel2(comment) make the same web call. The
		/// comment string is sent unchanged.
		/// </summary>
		public virtual void cancel(string userComment)
		{
			cancel2(userComment);
			return;
		}
		
		public virtual void cancel2(string userComment)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.cancel2(tokenParameter, getWSTaskDataTransferObject(), userComment);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// The underscore forms take an explicit token and an integer task id in place of this
		/// wrapper's token and data object, so they can address a task other than the wrapped one.
		/// They still use this wrapper's url and shared list, and where they return results, this
		/// wrapper becomes the parent.
		/// </summary>
		public virtual void cancel2_(string token, int wSTask, string userComment)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.cancel2_(token, wSTask, userComment);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Cancels by id with an explicit token and no comment; nothing from this wrapper's data
		/// object is sent.
		/// </summary>
		public virtual void cancel_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.cancel_(token, wSTask);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// The transition wrapper is reduced to its data object before the call, and a null
		/// transition is sent as null. The task data sent is the local object, carrying whatever
		/// fields have been set on it since it was received.
		/// </summary>
		public virtual void completeCurrentTaskStep(Com.Garsavel.Webservices.Client.Workflow.WSWorkflowTransition completionTransition, string userComment)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Client.Workflow.WSWorkflowTransition tempCompletionTransition = completionTransition;
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflowTransition compDto = null;
				compDto = tempCompletionTransition == null ? null : tempCompletionTransition.getWSWorkflowTransitionDataTransferObject();
			
				service.completeCurrentTaskStep(tokenParameter, getWSTaskDataTransferObject(), compDto, userComment);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Forwards to completeCurrentTaskStep2, which names the transition by a string instead of
		/// a transition data object.
		/// </summary>
		public virtual void completeCurrentTaskStep(string completionTransition, string userComment)
		{
			completeCurrentTaskStep2(completionTransition, userComment);
			return;
		}
		
		public virtual void completeCurrentTaskStep2(string completionTransition, string userComment)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.completeCurrentTaskStep2(tokenParameter, getWSTaskDataTransferObject(), completionTransition, userComment);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// By-id form of the string-transition call, with the token passed explicitly rather than
		/// taken from this wrapper.
		/// </summary>
		public virtual void completeCurrentTaskStep2_(string token, int wSTask, string completionTransition, string userComment)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.completeCurrentTaskStep2_(token, wSTask, completionTransition, userComment);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Here the transition is an int, whereas in completeCurrentTaskStep2_ it is a string; the
		/// two go to different web methods.
		/// </summary>
		public virtual void completeCurrentTaskStep_(string token, int wSTask, int completionTransition, string userComment)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.completeCurrentTaskStep_(token, wSTask, completionTransition, userComment);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// A null reply gives null. Any other reply is wrapped by
		/// WSAssetTranslation.createWSAssetTranslation with this task as parent.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation getAssetTranslation()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.AssetWSAssetTranslation request = service.getAssetTranslation(tokenParameter, getWSTaskDataTransferObject());
				Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation outVal = null;
				outVal = request == null ? null : Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation.createWSAssetTranslation(this, request);
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Same wrapping as getAssetTranslation, but for the task named by the id and token
		/// arguments.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation getAssetTranslation_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.AssetWSAssetTranslation request = service.getAssetTranslation_(token, wSTask);
				Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation outVal = null;
				outVal = request == null ? null : Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation.createWSAssetTranslation(this, request);
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Asks the server for one named attribute and returns the reply as received. The local
		/// getAttributes array is not consulted or updated.
		/// </summary>
		public virtual string getAttribute(string attributeName)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				string request = service.getAttribute(tokenParameter, getWSTaskDataTransferObject(), attributeName);
				string outVal = null;
				outVal = request;
				return outVal;
				
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Converts the server array element by element into a new array of the same length and
		/// order, keeping null entries as null. The reply's Length is read directly, so a null
		/// reply surfaces as a NullReferenceException here, whereas the single-object calls map a
		/// null reply to null.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[] getAutomaticSteps()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSAutomaticTaskStep[] request = service.getAutomaticSteps(tokenParameter, getWSTaskDataTransferObject());
				Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[] outVal = new Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[request.Length];
				for (int g = 0; g < outVal.Length; g++)
				{
					outVal[g] = request[g] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep.createWSAutomaticTaskStep(this, request[g]);
				}
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Same element-by-element conversion as getAutomaticSteps, for the task named by id.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[] getAutomaticSteps_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSAutomaticTaskStep[] request = service.getAutomaticSteps_(token, wSTask);
				Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[] outVal = new Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep[request.Length];
				for (int g = 0; g < outVal.Length; g++)
				{
					outVal[g] = request[g] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSAutomaticTaskStep.createWSAutomaticTaskStep(this, request[g]);
				}
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// A different web method from getAssetTranslation, with the same null-to-null mapping and
		/// the same wrapping with this task as parent.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation getCompleteAssetTranslation()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.AssetWSAssetTranslation request = service.getCompleteAssetTranslation(tokenParameter, getWSTaskDataTransferObject());
				Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation outVal = null;
				outVal = request == null ? null : Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation.createWSAssetTranslation(this, request);
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation getCompleteAssetTranslation_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.AssetWSAssetTranslation request = service.getCompleteAssetTranslation_(token, wSTask);
				Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation outVal = null;
				outVal = request == null ? null : Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation.createWSAssetTranslation(this, request);
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// The int reply is passed through unchanged; no unit conversion happens on the client.
		/// getExpectedDuration below works the same way.
		/// </summary>
		public virtual int getDuration()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				int request = service.getDuration(tokenParameter, getWSTaskDataTransferObject());
				int outVal = 0;
				outVal = request;
				return outVal;
				
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual int getDuration_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				int request = service.getDuration_(token, wSTask);
				int outVal = 0;
				outVal = request;
				return outVal;
				
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual int getExpectedDuration()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				int request = service.getExpectedDuration(tokenParameter, getWSTaskDataTransferObject());
				int outVal = 0;
				outVal = request;
				return outVal;
				
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual int getExpectedDuration_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				int request = service.getExpectedDuration_(token, wSTask);
				int outVal = 0;
				outVal = request;
				return outVal;
				
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Converts human steps into WSHumanTaskStep wrappers, with the same array handling as
		/// getAutomaticSteps.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[] getHumanSteps()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSHumanTaskStep[] request = service.getHumanSteps(tokenParameter, getWSTaskDataTransferObject());
				Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[] outVal = new Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[request.Length];
				for (int g = 0; g < outVal.Length; g++)
				{
					outVal[g] = request[g] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep.createWSHumanTaskStep(this, request[g]);
				}
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[] getHumanSteps_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSHumanTaskStep[] request = service.getHumanSteps_(token, wSTask);
				Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[] outVal = new Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep[request.Length];
				for (int g = 0; g < outVal.Length; g++)
				{
					outVal[g] = request[g] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSHumanTaskStep.createWSHumanTaskStep(this, request[g]);
				}
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Reads the flag from the server on each call. The matching write is setIncludeInCost, or
		/// update(bool), which sends the flag together with the data object.
		/// </summary>
		public virtual bool getIncludeInCost()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				bool request = service.getIncludeInCost(tokenParameter, getWSTaskDataTransferObject());
				bool outVal = false;
				outVal = request;
				return outVal;
				
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual bool getIncludeInCost_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				bool request = service.getIncludeInCost_(token, wSTask);
				bool outVal = false;
				outVal = request;
				return outVal;
				
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// The includeClosed flag is forwarded unchanged. No filtering happens on the client, and
		/// each non-null entry becomes a WSDependentIssue wrapper in server order.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Issue.WSDependentIssue[] getIssues(bool includeClosed)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
                Com.Garsavel.Webservices.Data.IssueWSDependentIssue[] request = service.getIssues(tokenParameter, getWSTaskDataTransferObject(), includeClosed);
				Com.Garsavel.Webservices.Client.Issue.WSDependentIssue[] outVal = new Com.Garsavel.Webservices.Client.Issue.WSDependentIssue[request.Length];
				for (int g = 0; g < outVal.Length; g++)
				{
					outVal[g] = request[g] == null ? null : Com.Garsavel.Webservices.Client.Issue.WSDependentIssue.createWSDependentIssue(this, request[g]);
				}
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual Com.Garsavel.Webservices.Client.Issue.WSDependentIssue[] getIssues_(string token, int wSTask, bool includeClosed)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
                Com.Garsavel.Webservices.Data.IssueWSDependentIssue[] request = service.getIssues_(token, wSTask, includeClosed);
				Com.Garsavel.Webservices.Client.Issue.WSDependentIssue[] outVal = new Com.Garsavel.Webservices.Client.Issue.WSDependentIssue[request.Length];
				for (int g = 0; g < outVal.Length; g++)
				{
					outVal[g] = request[g] == null ? null : Com.Garsavel.Webservices.Client.Issue.WSDependentIssue.createWSDependentIssue(this, request[g]);
				}
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// The reply goes through createWSTask, so the parent comes back as its matching subclass.
		/// A null reply gives null.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSTask getParentTask()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSTask request = service.getParentTask(tokenParameter, getWSTaskDataTransferObject());
				Com.Garsavel.Webservices.Client.Workflow.WSTask outVal = null;
				outVal = request == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTask.createWSTask(this, request);
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSTask getParentTask_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSTask request = service.getParentTask_(token, wSTask);
				Com.Garsavel.Webservices.Client.Workflow.WSTask outVal = null;
				outVal = request == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTask.createWSTask(this, request);
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// A null reply gives null; any other reply is wrapped by WSProject.createWSProject with
		/// this task as parent.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject getProject()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSProject request = service.getProject(tokenParameter, getWSTaskDataTransferObject());
				Com.Garsavel.Webservices.Client.Workflow.WSProject outVal = null;
				outVal = request == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, request);
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject getProject_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSProject request = service.getProject_(token, wSTask);
				Com.Garsavel.Webservices.Client.Workflow.WSProject outVal = null;
				outVal = request == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, request);
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Fetches the full step list from the server. getCurrentTaskStep, by contrast, reads only
		/// the step held in the local data object.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[] getSteps()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSTaskStep[] request = service.getSteps(tokenParameter, getWSTaskDataTransferObject());
				Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[] outVal = new Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[request.Length];
				for (int g = 0; g < outVal.Length; g++)
				{
					outVal[g] = request[g] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTaskStep.createWSTaskStep(this, request[g]);
				}
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[] getSteps_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSTaskStep[] request = service.getSteps_(token, wSTask);
				Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[] outVal = new Com.Garsavel.Webservices.Client.Workflow.WSTaskStep[request.Length];
				for (int g = 0; g < outVal.Length; g++)
				{
					outVal[g] = request[g] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTaskStep.createWSTaskStep(this, request[g]);
				}
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// The history reply is wrapped through WSTaskHistory.createWSTaskHistory, and a null reply
		/// gives null.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory getTaskHistory()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSTaskHistory request = service.getTaskHistory(tokenParameter, getWSTaskDataTransferObject());
				Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory outVal = null;
				outVal = request == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory.createWSTaskHistory(this, request);
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory getTaskHistory_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSTaskHistory request = service.getTaskHistory_(token, wSTask);
				Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory outVal = null;
				outVal = request == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTaskHistory.createWSTaskHistory(this, request);
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// A null reply gives null; any other reply is wrapped through
		/// WSTaskTranslationProgress.createWSTaskTranslationProgress.
		/// </summary>
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress getTranslationProgress()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSTaskTranslationProgress request = service.getTranslationProgress(tokenParameter, getWSTaskDataTransferObject());
				Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress outVal = null;
				outVal = request == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress.createWSTaskTranslationProgress(this, request);
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress getTranslationProgress_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Data.WorkflowWSTaskTranslationProgress request = service.getTranslationProgress_(token, wSTask);
				Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress outVal = null;
				outVal = request == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSTaskTranslationProgress.createWSTaskTranslationProgress(this, request);
				return outVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Named status codes from 0 to 4. They are static readonly fields rather than const, so
		/// they cannot be used as case labels in a switch. Nothing in this class compares getStatus
		/// against them.
		/// </summary>
		public readonly static int STATUS_ANY = 0;
		
		public readonly static int STATUS_NOT_STARTED = 1;
		
		public readonly static int STATUS_ACTIVE = 2;
		
		public readonly static int STATUS_COMPLETED = 3;
		
		public readonly static int STATUS_CANCELED = 4;
		
		/// <summary>
		/// Each of these flag queries asks the server anew. Nothing is cached on the client, so two
		/// calls in a row can return different values.
		/// </summary>
		public virtual bool isOnHold()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				bool request = service.isOnHold(tokenParameter, getWSTaskDataTransferObject());
				bool outVal = false;
				outVal = request;
				return outVal;
				
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual bool isOnHold_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				bool request = service.isOnHold_(token, wSTask);
				bool outVal = false;
				outVal = request;
				return outVal;
				
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Same server query pattern as isOnHold; the bool reply is returned unchanged.
		/// </summary>
		public virtual bool isSourceChanged()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				bool request = service.isSourceChanged(tokenParameter, getWSTaskDataTransferObject());
				bool outVal = false;
				outVal = request;
				return outVal;
				
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual bool isSourceChanged_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				bool request = service.isSourceChanged_(token, wSTask);
				bool outVal = false;
				outVal = request;
				return outVal;
				
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Same server query pattern; the by-id form below skips this wrapper's data object.
		/// </summary>
		public virtual bool isUpdatePending()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				bool request = service.isUpdatePending(tokenParameter, getWSTaskDataTransferObject());
				bool outVal = false;
				outVal = request;
				return outVal;
				
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual bool isUpdatePending_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				bool request = service.isUpdatePending_(token, wSTask);
				bool outVal = false;
				outVal = request;
				return outVal;
				
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Sends the session token and local data object; no reply is read.
		/// </summary>
		public virtual void resumeExecution()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.resumeExecution(tokenParameter, getWSTaskDataTransferObject());
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual void resumeExecution_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.resumeExecution_(token, wSTask);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Sends the name and value directly to the server. The local attributes array on the data
		/// object is not changed by this call.
		/// </summary>
		public virtual void setAttribute(string attributeName, string attributeValue)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.setAttribute(tokenParameter, getWSTaskDataTransferObject(), attributeName, attributeValue);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// The user wrapper is reduced to its data object, and null is sent as null. The by-id form
		/// below identifies the user by a string instead.
		/// </summary>
		public virtual void setClaimant(Com.Garsavel.Webservices.Client.User.WSUser user)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
                Com.Garsavel.Webservices.Client.User.WSUser tempUser = user;
				Com.Garsavel.Webservices.Data.UserWSUser compDto = null;
				compDto = tempUser == null ? null : tempUser.getWSUserDataTransferObject();
			
				service.setClaimant(tokenParameter, getWSTaskDataTransferObject(), compDto);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual void setClaimant_(string token, int wSTask, string user)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.setClaimant_(token, wSTask, user);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// addAttachment receives the same borrowed proxy before setFileAttribute is invoked on it,
		/// so whatever it adds to that proxy is in place for this request. The same attachedFile
		/// string is also passed as the attribute value.
		/// </summary>
		public virtual void setFileAttribute(string name, string attachedFile)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
			
				addAttachment(attachedFile, service);
				service.setFileAttribute(tokenParameter, getWSTaskDataTransferObject(), name, attachedFile);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Writes the flag on the server without sending any other property edits. update(bool)
		/// sends the flag together with the whole data object instead.
		/// </summary>
		public virtual void setIncludeInCost(bool includeInCost)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.setIncludeInCost(tokenParameter, getWSTaskDataTransferObject(), includeInCost);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual void setIncludeInCost_(string token, int wSTask, bool includeInCost)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.setIncludeInCost_(token, wSTask, includeInCost);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Clears the claimant on the server; the local data object is sent as it stands.
		/// </summary>
		public virtual void unsetClaimant()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.unsetClaimant(tokenParameter, getWSTaskDataTransferObject());
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual void unsetClaimant_(string token, int wSTask)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.unsetClaimant_(token, wSTask);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Sends the whole local data object, including any fields changed through the property
		/// setters above.
		/// </summary>
		public virtual void update()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.update(tokenParameter, getWSTaskDataTransferObject());
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		/// <summary>
		/// Forwards to updateTask, which sends the same data object plus the includeInCost flag in
		/// one call.
		/// </summary>
		public virtual void update(bool includeInCost)
		{
			updateTask(includeInCost);
			return;
		}
		
		public virtual void updateTask(bool includeInCost)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.updateTask(tokenParameter, getWSTaskDataTransferObject(), includeInCost);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		
		public virtual void updateTask_(string token, int wSTask, bool includeInCost)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSTaskService service = (Com.Garsavel.Webservices.Data.WorkflowWSTaskService) getWebService(services, url);
			try
			{
			
				service.updateTask_(token, wSTask, includeInCost);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Lists the property names treated as identifiers; only "getId" is in it.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[] {"getId"});

        /// <summary>
        /// ArrayList.Contains compares with string equality, so the match is exact and
        /// case-sensitive. "getId" gives true, while "getid" or "getStatus" give false.
        /// </summary>
        public override bool IsIdentifierProperty(string name)
        {
            return IDENTIFIERS.Contains(name);
        }
	}
}
