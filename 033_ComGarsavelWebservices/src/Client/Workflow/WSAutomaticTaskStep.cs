/*
 * Wraps an automatic workflow task step for client code: it holds a WorkflowWSAutomaticTaskStep
 * data transfer object and forwards each operation to a WorkflowWSAutomaticTaskStepService SOAP
 * proxy. Every remote method takes a proxy from this class's static pool through getWebService and
 * calls it. The call carries the session token and this step's data object, or, in the underscore
 * variants, a token and step id given by the caller. Returned data objects become client wrappers
 * through the create factories, and the proxy goes back through returnWebService in a finally
 * block. Equality and hashing rest on the data object's id alone.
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
	/// Overrides each of the service methods declared in WSTaskStep so the calls go to the
	/// automatic-step endpoint, while inheriting the task-step properties that read and write the
	/// shared data object.
	/// </summary>
	public class WSAutomaticTaskStep : WSTaskStep
	{
		/// <summary>
		/// Static pool shared by all instances of this class and passed to getWebService and
		/// returnWebService; the base class keeps its own private pool, so the two lists are
		/// separate.
		/// </summary>
		private static IList services = new System.Collections.ArrayList();

		/// <summary>
		/// Only the exact name getId counts as an identifier property; ArrayList.Contains compares
		/// strings by value, so the match is case-sensitive.
		/// </summary>
		private static readonly IList IDENTIFIERS = new System.Collections.ArrayList(new string[] {"getId"});

		// constructor
		public WSAutomaticTaskStep() : base()
		{
			// Runs after the base constructor and gives a standalone step an empty data object of
			// the type that getWSAutomaticTaskStepDataTransferObject casts to.
			dataTransferObject = new WorkflowWSAutomaticTaskStep();
		}

		/// <summary>
		/// Ties the new step to the parent wrapper and starts it with an empty automatic-step data
		/// object.
		/// </summary>
		public WSAutomaticTaskStep(WSObject wSObject) : base(wSObject, new WorkflowWSAutomaticTaskStep())
		{
		}

		/// <summary>
		/// Wraps an existing data object; it must be a WorkflowWSAutomaticTaskStep, otherwise later
		/// calls that cast it throw InvalidCastException.
		/// </summary>
		public WSAutomaticTaskStep(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}

		/**
		 * Returns the end user - to -webservice data transfer object.
		 *
		 * @return the data TransferObject instance.
		 */
		public WorkflowWSAutomaticTaskStep getWSAutomaticTaskStepDataTransferObject()
		{
			// Direct cast rather than as, so a data object of another type throws here instead of
			// yielding null.
			return (WorkflowWSAutomaticTaskStep) dataTransferObject;
		}

		// static creator methods
		/**
		 * Creates a WSAutomaticTaskStep instance from the <code>WorkflowWSAutomaticTaskStep</code>
		 * instance.
		 *
		 * @param wSObject the wsObject.
		 * @param wSAutomaticTaskStep the depended object data access layer object.
		 * @return The newly created WSAutomaticTaskStep.
		 */
		public static WSAutomaticTaskStep createWSAutomaticTaskStep(WSObject wSObject, WorkflowWSAutomaticTaskStep wSAutomaticTaskStep)
		{
			// A null data object gives a null wrapper, so callers can pass service results
			// straight through.
			if (wSAutomaticTaskStep == null) return null;
			return new WSAutomaticTaskStep(wSObject, wSAutomaticTaskStep);
		}

		// service methods
		/// <summary>
		///  Returns the webservice that correspound to the passed webservice.
		/// </summary>
		/// <param name="url"> the webservice url. </param>
		/// <returns> The webservice. </returns>
		protected override SoapHttpClientProtocol createWebService(string url)
		{
			WorkflowWSAutomaticTaskStepService service = new WorkflowWSAutomaticTaskStepService();
			// The endpoint is the base url plus a fixed suffix: a base of X yields
			// X/WorkflowWSAutomaticTaskStep, and a base ending in a slash would produce a double
			// slash.
			service.Url = url + "/WorkflowWSAutomaticTaskStep";
			return service;
		}

		public override bool Equals(object o)
		{
			if (this == o) return true;
			// Because the exact runtime types are compared, an automatic step never equals a plain
			// WSTaskStep or any other subtype, even when the ids match.
			if (o == null || !(GetType().Equals(o.GetType()))) return false; // second line only if extendible
			WorkflowWSAutomaticTaskStep this_dao = this.getWSAutomaticTaskStepDataTransferObject();
			WorkflowWSAutomaticTaskStep other_dao = ((WSAutomaticTaskStep) o).getWSAutomaticTaskStepDataTransferObject();
			// A wrapper without a data object is unequal to everything except its own reference.
			if (this_dao == null || other_dao == null)
			{
				return false;
			}
			// Identity is the id alone; every other field of the data object is ignored.
			if (!this_dao.id.Equals(other_dao.id))
			{
				return false;
			}
			return true;
		}

		public override int GetHashCode()
		{
			int result = 1;
			WorkflowWSAutomaticTaskStep this_dao = getWSAutomaticTaskStepDataTransferObject();
			if (this_dao == null)
			{
				// A missing data object hashes to 0, consistent with Equals returning false in
				// that case.
				return 0;
			}
			// Only the id feeds the hash, matching Equals: id 5 gives 31 * 1 + 5 = 36.
			result = 31 * result + this_dao.id;
			return result;
		}

		// isIdentifierProperty
		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}

		// service methods
		/// <summary>
		///   Implements WebService method getDuration
		/// </summary>
		public override int getDuration()
		{
			// Takes a proxy from this class's pool for the current url; the cast depends on that
			// pool holding automatic-step proxies.
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
			try
			{
				// Sends the session token together with the whole local data object, so values
				// changed locally but not yet sent through update travel with the query.
				int result = ws.getDuration(tokenParameter, getWSAutomaticTaskStepDataTransferObject());
				// Either primitive scalar or unwrapped date.
				return result;
			}
			finally
			{
				// Runs both on success and on exceptions, so a failed SOAP call still hands the
				// proxy back to the pool.
				returnWebService(services, ws);
			}
		}

		// getDuration
		/// <summary>
		///   Implements WebService method getDuration
		/// </summary>
		public override int getDuration_(string token, int wSTaskStep)
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
			try
			{
				// Underscore variant: the caller supplies the token and the step id, and this
				// instance's own data object is not sent.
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
		public override int getExpectedDuration()
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
			try
			{
				int result = ws.getExpectedDuration(tokenParameter, getWSAutomaticTaskStepDataTransferObject());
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
		public override int getExpectedDuration_(string token, int wSTaskStep)
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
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
		public override WSTaskStep getNextTaskStep(WSWorkflowTransition transition)
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
			try
			{
				WSWorkflowTransition wSWorkflowTransition = transition;
				WorkflowWSWorkflowTransition wSWorkflowTransition_ = null;
				// A null transition is sent as null rather than rejected; otherwise only its data
				// object crosses the wire.
				wSWorkflowTransition_ = (wSWorkflowTransition == null) ? null : wSWorkflowTransition.getWSWorkflowTransitionDataTransferObject();
				WorkflowWSTaskStep result = ws.getNextTaskStep(tokenParameter, getWSAutomaticTaskStepDataTransferObject(), wSWorkflowTransition_);
				WSTaskStep result_ = null;
				// Goes through the base factory, which picks the wrapper type from the returned
				// data object, so the next step may come back as a human or an automatic step,
				// with this step as its parent.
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
		public override WSTaskStep getNextTaskStep_(string token, int wSTaskStep, int transition)
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
			try
			{
				// The transition is passed here as a raw id, not as a wrapper.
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
		public override WSTaskStep getPreviousTaskStep()
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
			try
			{
				WorkflowWSTaskStep result = ws.getPreviousTaskStep(tokenParameter, getWSAutomaticTaskStepDataTransferObject());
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
		public override WSTaskStep getPreviousTaskStep_(string token, int wSTaskStep)
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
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
		public override WSWorkflowTransition getPreviousTransition()
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
			try
			{
				WorkflowWSWorkflowTransition result = ws.getPreviousTransition(tokenParameter, getWSAutomaticTaskStepDataTransferObject());
				WSWorkflowTransition result_ = null;
				// A null result from the service is passed on unchanged instead of being wrapped.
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
		public override WSWorkflowTransition getPreviousTransition_(string token, int wSTaskStep)
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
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
		public override WSRole[] getRoleAssignees()
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
			try
			{
				UserWSRole[] result = ws.getRoleAssignees(tokenParameter, getWSAutomaticTaskStepDataTransferObject());
				// The result array keeps the service array's length and order; each non-null role
				// is wrapped and null entries stay null.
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
		public override WSRole[] getRoleAssignees_(string token, int wSTaskStep)
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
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
		public override WSTask getTask()
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
			try
			{
				WorkflowWSTask result = ws.getTask(tokenParameter, getWSAutomaticTaskStepDataTransferObject());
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
		public override WSTask getTask_(string token, int wSTaskStep)
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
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
		public override WSUser[] getUserAssignees()
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
			try
			{
				// Same element-by-element wrapping as getRoleAssignees, here producing WSUser
				// wrappers with this step as parent.
				UserWSUser[] result = ws.getUserAssignees(tokenParameter, getWSAutomaticTaskStepDataTransferObject());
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
		///   Implements WebService method getUserAssignees
		/// </summary>
		public override WSUser[] getUserAssignees_(string token, int wSTaskStep)
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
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
		public override void update()
		{
			WorkflowWSAutomaticTaskStepService ws = (WorkflowWSAutomaticTaskStepService) getWebService(services, url);
			try
			{
				// Pushes the local data object to the service, including values set through the
				// inherited property setters; nothing is read back into it here.
				ws.update(tokenParameter, getWSAutomaticTaskStepDataTransferObject());
			}
			finally
			{
				returnWebService(services, ws);
			}
		}

		// update
	}
	// WSAutomaticTaskStep
}
