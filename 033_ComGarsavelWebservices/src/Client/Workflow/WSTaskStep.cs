/*
 * Client-side wrapper for a workflow task step: it holds a WorkflowWSTaskStep data transfer
 * object, exposes its fields as properties and forwards each operation to a
 * WorkflowWSTaskStepService SOAP proxy. Property setters change only the local data object; update
 * sends that object to the service, and the query methods send it along with the session token.
 * Each remote call borrows a proxy from the class's static pool and hands it back in a finally
 * block. createWSTaskStep picks the wrapper subtype from the runtime type of a returned data
 * object, so results can come back as human or automatic steps.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.User;

namespace Com.Garsavel.Webservices.Client.Workflow
{
	/// <summary>
	/// Base of the task-step wrappers; its service methods are virtual, so subclasses such as
	/// WSAutomaticTaskStep can send them to their own endpoint.
	/// </summary>
	public class WSTaskStep : WSObject
	{
		/// <summary>
		/// Private static pool shared by all WSTaskStep instances; subclasses cannot reach it and
		/// declare their own.
		/// </summary>
		private static IList services = new System.Collections.ArrayList();

		/// <summary>
		/// Named status codes 1 to 4. They are static readonly rather than const, and nothing in
		/// this class checks the int status property against them.
		/// </summary>
		public static readonly int STATUS_NOT_STARTED = 1;

		public static readonly int STATUS_ACTIVE = 2;

		public static readonly int STATUS_COMPLETED = 3;

		public static readonly int STATUS_CANCELED = 4;

		/// <summary>
		/// Only the exact name getId is an identifier property; the match is case-sensitive.
		/// </summary>
		private static readonly IList IDENTIFIERS = new System.Collections.ArrayList(new string[] {"getId"});

		// constructor
		public WSTaskStep() : base()
		{
			// Set after the base constructor runs, so a standalone step has an empty data object
			// and the property accessors have something to read and write.
			dataTransferObject = new WorkflowWSTaskStep();
		}

		public WSTaskStep(WSObject wSObject) : base(wSObject, new WorkflowWSTaskStep())
		{
		}

		/// <summary>
		/// Wraps an existing data object; one that fails the cast in
		/// getWSTaskStepDataTransferObject makes every property access and service call throw.
		/// </summary>
		public WSTaskStep(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}

		/**
		 * Returns the end user - to -webservice data transfer object.
		 *
		 * @return the data TransferObject instance.
		 */
		public WorkflowWSTaskStep getWSTaskStepDataTransferObject()
		{
			// Direct cast; a data object of another type throws InvalidCastException instead of
			// yielding null.
			return (WorkflowWSTaskStep) dataTransferObject;
		}

		// static creator methods
		/**
		 * Creates a WSTaskStep instance from the <code>WorkflowWSTaskStep</code>
		 * instance.
		 *
		 * @param wSObject the wsObject.
		 * @param wSTaskStep the depended object data access layer object.
		 * @return The newly created WSTaskStep.
		 */
		public static WSTaskStep createWSTaskStep(WSObject wSObject, WorkflowWSTaskStep wSTaskStep)
		{
			// Null in, null out, so callers can wrap service results without their own null check.
			if (wSTaskStep == null) return null;
			// Dispatches on the runtime type of the data object so the caller gets the matching
			// subclass, whose service calls use that subtype's endpoint; only objects matching
			// neither check fall through to a plain WSTaskStep.
			if (wSTaskStep is WorkflowWSHumanTaskStep) return WSHumanTaskStep.createWSHumanTaskStep(wSObject, (WorkflowWSHumanTaskStep)wSTaskStep);
			if (wSTaskStep is WorkflowWSAutomaticTaskStep) return WSAutomaticTaskStep.createWSAutomaticTaskStep(wSObject, (WorkflowWSAutomaticTaskStep)wSTaskStep);

			return new WSTaskStep(wSObject, wSTaskStep);
		}

		// service methods
		/// <summary>
		///  Returns the webservice that correspound to the passed webservice.
		/// </summary>
		/// <param name="url"> the webservice url. </param>
		/// <returns> The webservice. </returns>
		protected override SoapHttpClientProtocol createWebService(string url)
		{
			WorkflowWSTaskStepService service = new WorkflowWSTaskStepService();
			// Endpoint is the base url plus /WorkflowWSTaskStep; WSAutomaticTaskStep overrides
			// this with its own suffix.
			service.Url = url + "/WorkflowWSTaskStep";
			return service;
		}

		public override bool Equals(object o)
		{
			if (this == o) return true;
			// Comparing exact runtime types keeps Equals symmetric: a WSTaskStep never equals a
			// subclass instance with the same id, and the reverse holds as well.
			if (o == null || !(GetType().Equals(o.GetType()))) return false; // second line only if extendible
			WorkflowWSTaskStep this_dao = this.getWSTaskStepDataTransferObject();
			WorkflowWSTaskStep other_dao = ((WSTaskStep) o).getWSTaskStepDataTransferObject();
			if (this_dao == null || other_dao == null)
			{
				return false;
			}
			// Equality is by id alone; dates, status and claimant are ignored.
			if (!this_dao.id.Equals(other_dao.id))
			{
				return false;
			}
			return true;
		}

		public override int GetHashCode()
		{
			int result = 1;
			WorkflowWSTaskStep this_dao = getWSTaskStepDataTransferObject();
			if (this_dao == null)
			{
				return 0;
			}
			// The hash uses only the id, matching Equals: id 12 gives 31 * 1 + 12 = 43, and a
			// missing data object gives 0.
			result = 31 * result + this_dao.id;
			return result;
		}

		// isIdentifierProperty
		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}

		/// <summary>
		///  Method for property 'workflowStep'
		/// </summary>
		public WSWorkflowStep getWorkflowStep
		{
			get
			{
				// Reads the nested data object; when it is missing the getter returns null instead
				// of wrapping.
				WorkflowWSWorkflowStep wSWorkflowStep = getWSTaskStepDataTransferObject().workflowStep;
				if (wSWorkflowStep == null)
				{
					return null;
				}
				else
				{
					WSWorkflowStep wSWorkflowStep_ = null;
					// The factory is called on every read, with this step as the parent of the
					// returned wrapper.
					wSWorkflowStep_ = (wSWorkflowStep == null) ? null : WSWorkflowStep.createWSWorkflowStep(this, wSWorkflowStep);
					return wSWorkflowStep_;
				}
			}
			set
			{
				WSWorkflowStep o = value;
				WorkflowWSWorkflowStep value_ = null;
				// Stores the wrapper's data object rather than the wrapper, and null clears the
				// link; only the local data object changes until update sends it.
				value_ = (o == null) ? null : o.getWSWorkflowStepDataTransferObject();
				getWSTaskStepDataTransferObject().workflowStep = value_;
			}
		}

		/// <summary>
		///  Method for property 'dueDate'
		/// </summary>
		public DateTime getDueDate
		{
			get
			{
				// DateTime is a value type, so this getter never returns null.
				DateTime get0 = getWSTaskStepDataTransferObject().dueDate;
				return get0;
			}
			set
			{
				DateTime value_ = value;
				getWSTaskStepDataTransferObject().dueDate = value_;
			}
		}

		/// <summary>
		///  Method for property 'status'
		/// </summary>
		public int getStatus
		{
			get
			{
				int get0 = getWSTaskStepDataTransferObject().status;
				return get0;
			}
			set
			{
				int value_ = value;
				// Any int is stored; the value is not checked against the STATUS_ constants.
				getWSTaskStepDataTransferObject().status = value_;
			}
		}

		/// <summary>
		///  Method for property 'taskStepStatus'
		/// </summary>
		public WorkflowWSTaskStepStatus getTaskStepStatus
		{
			get
			{
				// Returned as it is, without wrapping, unlike workflowStep and currentClaimant.
				return getWSTaskStepDataTransferObject().taskStepStatus;
			}
			set
			{
				WorkflowWSTaskStepStatus value_ = value;
				getWSTaskStepDataTransferObject().taskStepStatus = value_;
			}
		}

		/// <summary>
		///  Method for property 'completionDate'
		/// </summary>
		public DateTime getCompletionDate
		{
			get
			{
				DateTime get0 = getWSTaskStepDataTransferObject().completionDate;
				return get0;
			}
			set
			{
				DateTime value_ = value;
				getWSTaskStepDataTransferObject().completionDate = value_;
			}
		}

		/// <summary>
		///  Method for property 'startDate'
		/// </summary>
		public DateTime getStartDate
		{
			get
			{
				DateTime get0 = getWSTaskStepDataTransferObject().startDate;
				return get0;
			}
			set
			{
				DateTime value_ = value;
				getWSTaskStepDataTransferObject().startDate = value_;
			}
		}

		/// <summary>
		///  Method for property 'currentClaimant'
		/// </summary>
		public WSUser getCurrentClaimant
		{
			get
			{
				// Same pattern as workflowStep: null stays null, otherwise the user data object is
				// wrapped with this step as parent.
				UserWSUser wSUser = getWSTaskStepDataTransferObject().currentClaimant;
				if (wSUser == null)
				{
					return null;
				}
				else
				{
					WSUser wSUser_ = null;
					wSUser_ = (wSUser == null) ? null : WSUser.createWSUser(this, wSUser);
					return wSUser_;
				}
			}
			set
			{
				WSUser o = value;
				UserWSUser value_ = null;
				// Keeps only the user's data object; the wrapper passed in is not retained.
				value_ = (o == null) ? null : o.getWSUserDataTransferObject();
				getWSTaskStepDataTransferObject().currentClaimant = value_;
			}
		}

		/// <summary>
		///  Method for property 'creationDate'
		/// </summary>
		public DateTime getCreationDate
		{
			get
			{
				DateTime get0 = getWSTaskStepDataTransferObject().creationDate;
				return get0;
			}
			set
			{
				DateTime value_ = value;
				getWSTaskStepDataTransferObject().creationDate = value_;
			}
		}

		// service methods
		/// <summary>
		///   Implements WebService method getDuration
		/// </summary>
		public virtual int getDuration()
		{
			// Borrows a proxy for the current url from this class's pool; the cast to
			// WorkflowWSTaskStepService relies on what that pool holds.
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				// The query carries the session token and the entire local data object.
				int result = ws.getDuration(tokenParameter, getWSTaskStepDataTransferObject());
				// Either primitive scalar or unwrapped date.
				return result;
			}
			finally
			{
				// Placed in finally so the proxy goes back to the pool even when the SOAP call
				// throws.
				returnWebService(services, ws);
			}
		}

		// getDuration
		/// <summary>
		///   Implements WebService method getDuration
		/// </summary>
		public virtual int getDuration_(string token, int wSTaskStep)
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				// Underscore variants ignore this instance's token and data object and work from
				// the token and step id given by the caller.
				int result = ws.getDuration_(token, wSTaskStep);
				// Either primitive scalar or unwrapped date.
				return result;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getDuration
		/// <summary>
		///   Implements WebService method getExpectedDuration
		/// </summary>
		public virtual int getExpectedDuration()
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				int result = ws.getExpectedDuration(tokenParameter, getWSTaskStepDataTransferObject());
				// Either primitive scalar or unwrapped date.
				return result;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getExpectedDuration
		/// <summary>
		///   Implements WebService method getExpectedDuration
		/// </summary>
		public virtual int getExpectedDuration_(string token, int wSTaskStep)
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				int result = ws.getExpectedDuration_(token, wSTaskStep);
				// Either primitive scalar or unwrapped date.
				return result;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getExpectedDuration
		/// <summary>
		///   Implements WebService method getNextTaskStep
		/// </summary>
		public virtual WSTaskStep getNextTaskStep(WSWorkflowTransition transition)
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				WSWorkflowTransition wSWorkflowTransition = transition;
				WorkflowWSWorkflowTransition wSWorkflowTransition_ = null;
				// A null transition is forwarded as null; otherwise only its data object is sent.
				wSWorkflowTransition_ = (wSWorkflowTransition == null) ? null : wSWorkflowTransition.getWSWorkflowTransitionDataTransferObject();
				WorkflowWSTaskStep result = ws.getNextTaskStep(tokenParameter, getWSTaskStepDataTransferObject(), wSWorkflowTransition_);
				WSTaskStep result_ = null;
				// Goes back through createWSTaskStep, so the next step can be returned as a human
				// or automatic subclass.
				result_ = (result == null) ? null : WSTaskStep.createWSTaskStep(this, result);
				return result_;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getNextTaskStep
		/// <summary>
		///   Implements WebService method getNextTaskStep
		/// </summary>
		public virtual WSTaskStep getNextTaskStep_(string token, int wSTaskStep, int transition)
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				// transition is a raw id here rather than a wrapper.
				WorkflowWSTaskStep result = ws.getNextTaskStep_(token, wSTaskStep, transition);
				WSTaskStep result_ = null;
				result_ = (result == null) ? null : WSTaskStep.createWSTaskStep(this, result);
				return result_;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getNextTaskStep
		/// <summary>
		///   Implements WebService method getPreviousTaskStep
		/// </summary>
		public virtual WSTaskStep getPreviousTaskStep()
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				WorkflowWSTaskStep result = ws.getPreviousTaskStep(tokenParameter, getWSTaskStepDataTransferObject());
				WSTaskStep result_ = null;
				result_ = (result == null) ? null : WSTaskStep.createWSTaskStep(this, result);
				return result_;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getPreviousTaskStep
		/// <summary>
		///   Implements WebService method getPreviousTaskStep
		/// </summary>
		public virtual WSTaskStep getPreviousTaskStep_(string token, int wSTaskStep)
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				WorkflowWSTaskStep result = ws.getPreviousTaskStep_(token, wSTaskStep);
				WSTaskStep result_ = null;
				result_ = (result == null) ? null : WSTaskStep.createWSTaskStep(this, result);
				return result_;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getPreviousTaskStep
		/// <summary>
		///   Implements WebService method getPreviousTransition
		/// </summary>
		public virtual WSWorkflowTransition getPreviousTransition()
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				WorkflowWSWorkflowTransition result = ws.getPreviousTransition(tokenParameter, getWSTaskStepDataTransferObject());
				WSWorkflowTransition result_ = null;
				result_ = (result == null) ? null : WSWorkflowTransition.createWSWorkflowTransition(this, result);
				return result_;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getPreviousTransition
		/// <summary>
		///   Implements WebService method getPreviousTransition
		/// </summary>
		public virtual WSWorkflowTransition getPreviousTransition_(string token, int wSTaskStep)
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				WorkflowWSWorkflowTransition result = ws.getPreviousTransition_(token, wSTaskStep);
				WSWorkflowTransition result_ = null;
				result_ = (result == null) ? null : WSWorkflowTransition.createWSWorkflowTransition(this, result);
				return result_;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getPreviousTransition
		/// <summary>
		///   Implements WebService method getRoleAssignees
		/// </summary>
		public virtual WSRole[] getRoleAssignees()
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				UserWSRole[] result = ws.getRoleAssignees(tokenParameter, getWSTaskStepDataTransferObject());
				// The output has the same length as the service array; each entry is wrapped in
				// place and null entries stay null, so the order is kept.
				WSRole[] result_ = new WSRole[result.Length];
				for (int i = 0; i < result_.Length; i++)
				{
					result_[i] = (result[i] == null) ? null : WSRole.createWSRole(this, result[i]);
				}
				return result_;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getRoleAssignees
		/// <summary>
		///   Implements WebService method getRoleAssignees
		/// </summary>
		public virtual WSRole[] getRoleAssignees_(string token, int wSTaskStep)
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				UserWSRole[] result = ws.getRoleAssignees_(token, wSTaskStep);
				WSRole[] result_ = new WSRole[result.Length];
				for (int i = 0; i < result_.Length; i++)
				{
					result_[i] = (result[i] == null) ? null : WSRole.createWSRole(this, result[i]);
				}
				return result_;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getRoleAssignees
		/// <summary>
		///   Implements WebService method getTask
		/// </summary>
		public virtual WSTask getTask()
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				WorkflowWSTask result = ws.getTask(tokenParameter, getWSTaskStepDataTransferObject());
				WSTask result_ = null;
				result_ = (result == null) ? null : WSTask.createWSTask(this, result);
				return result_;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getTask
		/// <summary>
		///   Implements WebService method getTask
		/// </summary>
		public virtual WSTask getTask_(string token, int wSTaskStep)
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				WorkflowWSTask result = ws.getTask_(token, wSTaskStep);
				WSTask result_ = null;
				result_ = (result == null) ? null : WSTask.createWSTask(this, result);
				return result_;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getTask
		/// <summary>
		///   Implements WebService method getUserAssignees
		/// </summary>
		public virtual WSUser[] getUserAssignees()
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				UserWSUser[] result = ws.getUserAssignees(tokenParameter, getWSTaskStepDataTransferObject());
				WSUser[] result_ = new WSUser[result.Length];
				for (int i = 0; i < result_.Length; i++)
				{
					// Users are wrapped one by one with this step as parent, and null entries are
					// kept.
					result_[i] = (result[i] == null) ? null : WSUser.createWSUser(this, result[i]);
				}
				return result_;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getUserAssignees
		/// <summary>
		///   Implements WebService method getUserAssignees
		/// </summary>
		public virtual WSUser[] getUserAssignees_(string token, int wSTaskStep)
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				UserWSUser[] result = ws.getUserAssignees_(token, wSTaskStep);
				WSUser[] result_ = new WSUser[result.Length];
				for (int i = 0; i < result_.Length; i++)
				{
					result_[i] = (result[i] == null) ? null : WSUser.createWSUser(this, result[i]);
				}
				return result_;
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// getUserAssignees
		/// <summary>
		///   Implements WebService method update
		/// </summary>
		public virtual void update()
		{
			WorkflowWSTaskStepService ws = (WorkflowWSTaskStepService) getWebService(services, url);
			try
			{
				// Sends the whole local data object, carrying every change made through the
				// property setters since the object was loaded or created.
				ws.update(tokenParameter, getWSTaskStepDataTransferObject());
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// update
	}
	// WSTaskStep
}
