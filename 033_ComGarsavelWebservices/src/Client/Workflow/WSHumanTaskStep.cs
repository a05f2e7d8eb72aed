/*
 * Client wrapper for a human task step that turns each workflow operation into a SOAP call. It
 * keeps a WorkflowWSHumanTaskStep transfer object in the inherited dataTransferObject field. Each
 * remote method borrows a WorkflowWSHumanTaskStepService from the static services list through
 * getWebService with the inherited url, makes the call, and hands the service back in a finally
 * block, so it goes back to the list even when the call throws. Methods without a trailing
 * underscore send tokenParameter and the local transfer object; the underscore variants take an
 * explicit token and numeric id instead.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Data;
using System.Web.Services.Protocols;

namespace Com.Garsavel.Webservices.Client.Workflow
{
	public class WSHumanTaskStep : WSTaskStep
	{
		/// <summary>
		/// Being static, this one list is passed to every getWebService and returnWebService call
		/// from every instance of the class.
		/// </summary>
		private static IList services = new ArrayList();
		private static readonly IList IDENTIFIERS = new ArrayList(new String[]{"getId"});

		/// <summary>
		/// Starts from an empty WorkflowWSHumanTaskStep, so its id and other fields keep their
		/// defaults until set.
		/// </summary>
		public WSHumanTaskStep(): base()
		{
			dataTransferObject = new WorkflowWSHumanTaskStep();
		}
		public WSHumanTaskStep(WSObject wSObject): base(wSObject, new WorkflowWSHumanTaskStep())
		{
		}

		/// <summary>
		/// The Data.WSObject becomes the transfer object; getWSHumanTaskStepDataTransferObject
		/// later casts it and throws InvalidCastException if it is not a WorkflowWSHumanTaskStep.
		/// </summary>
		public WSHumanTaskStep(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject): base(wSObject, dataObject)
		{
		}
		public WorkflowWSHumanTaskStep getWSHumanTaskStepDataTransferObject()
		{
			return (WorkflowWSHumanTaskStep) dataTransferObject;
		}
		/// <summary>
		/// Returns null rather than a wrapper around nothing, so callers mapping optional transfer
		/// objects can pass results straight through.
		/// </summary>
		public static WSHumanTaskStep createWSHumanTaskStep(WSObject wSObject, WorkflowWSHumanTaskStep wSHumanTaskStep)
		{
			if (wSHumanTaskStep == null) 
			{
				return null;
			}	
			
			return new WSHumanTaskStep(wSObject, wSHumanTaskStep);
		}
		
		/// <summary>
		/// Builds a new service by appending a fixed path to the base url, so for a base url X the
		/// requests go to X/WorkflowWSHumanTaskStep.
		/// </summary>
		protected override SoapHttpClientProtocol createWebService(String url)
		{
			WorkflowWSHumanTaskStepService service = new WorkflowWSHumanTaskStepService();
			service.Url = url + "/WorkflowWSHumanTaskStep";
			return service;
		}
		
		public override bool Equals(object o)
		{
			if (this == o) 
			{
				return true;
			}			
			
			if (o == null || !this.GetType().Equals(o.GetType())) 
			{
				return false;
			}
			
			WorkflowWSHumanTaskStep t = getWSHumanTaskStepDataTransferObject();
			WorkflowWSHumanTaskStep u = ((WSHumanTaskStep) o).getWSHumanTaskStepDataTransferObject();
			// A missing transfer object on either side makes the two unequal, even when both are
			// missing, unless the references match.
			if ((t == null) || (u == null)) 
			{
				return false;
			}
			if (!t.id.Equals(u.id)) 
			{
				return false;
			}
			return true;
		}
		public override int GetHashCode()
		{
			int result = 1;
			WorkflowWSHumanTaskStep t = getWSHumanTaskStepDataTransferObject();
			if (t == null) 
			{
				return default(int);
			}
			// Only the id feeds the hash, matching Equals: id 12 gives 31 * 1 + 12 = 43, and no
			// transfer object gives 0.
			result = 31 * result + t.id;
			return result;
		}
		/// <summary>
		/// Membership test on the IDENTIFIERS list, so only the exact, case-sensitive name "getId"
		/// returns true.
		/// </summary>
		public override bool IsIdentifierProperty(String name)
		{
			return IDENTIFIERS.Contains(name);
		}
		
		public virtual WSUser[] getAllUserAssignees()
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				// The reply is copied index by index, so null entries keep their positions. A null
				// reply array throws at t.Length, and the finally block still returns the service.
				UserWSUser[] t = service.getAllUserAssignees(tokenParameter, getWSHumanTaskStepDataTransferObject());
				WSUser[] result = new WSUser[t.Length];
				for (int i = 0; i < result.Length; i++)
				{
					result[i] = t[i] == null ? null : WSUser.createWSUser(this, t[i]);
				}
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Same conversion as getAllUserAssignees, but the server finds the step by the given id
		/// and token, so the local transfer object is not sent.
		/// </summary>
		public virtual WSUser[] getAllUserAssignees_(String token, int wSHumanTaskStep)
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				UserWSUser[] t = service.getAllUserAssignees_(token, wSHumanTaskStep);
				WSUser[] result = new WSUser[t.Length];
				for (int i = 0; i < result.Length; i++)
				{
					result[i] = t[i] == null ? null : WSUser.createWSUser(this, t[i]);
				}
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override int getDuration()
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				// The value is whatever the service returns for the sent transfer object; nothing
				// is cached locally.
				int result = service.getDuration(tokenParameter, getWSHumanTaskStepDataTransferObject());
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Overrides the WSTaskStep variant but still calls the human task step service, so that
		/// endpoint resolves the step id.
		/// </summary>
		public override int getDuration_(String token, int wSTaskStep)
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				int result = service.getDuration_(token, wSTaskStep);
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override int getExpectedDuration()
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				int result = service.getExpectedDuration(tokenParameter, getWSHumanTaskStepDataTransferObject());
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override int getExpectedDuration_(String token, int wSTaskStep)
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				int result = service.getExpectedDuration_(token, wSTaskStep);
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override WSTaskStep getNextTaskStep(WSWorkflowTransition transition)
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				// A null transition is sent as null rather than raising an exception here;
				// otherwise its transfer object is unwrapped for the request.
				WSWorkflowTransition t = transition;
				WorkflowWSWorkflowTransition u = null;
				u = t == null ? null : t.getWSWorkflowTransitionDataTransferObject();
				WorkflowWSTaskStep v = service.getNextTaskStep(tokenParameter, getWSHumanTaskStepDataTransferObject(), u);
				WSTaskStep result = null;
				// A null reply yields null; otherwise createWSTaskStep wraps the returned step
				// with this step as its parent.
				result = v == null ? null : WSTaskStep.createWSTaskStep(this, v);
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override WSTaskStep getNextTaskStep_(String token, int wSTaskStep, int transition)
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				// The transition is passed only as its numeric id here, unlike getNextTaskStep,
				// which sends the whole transfer object.
				WorkflowWSTaskStep t = service.getNextTaskStep_(token, wSTaskStep, transition);
				WSTaskStep result = null;
				result = t == null ? null : WSTaskStep.createWSTaskStep(this, t);
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override WSTaskStep getPreviousTaskStep()
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				// The reply type is the general WorkflowWSTaskStep, so it is wrapped as a
				// WSTaskStep rather than a WSHumanTaskStep.
				WorkflowWSTaskStep t = service.getPreviousTaskStep(tokenParameter, getWSHumanTaskStepDataTransferObject());
				WSTaskStep result = null;
				result = t == null ? null : WSTaskStep.createWSTaskStep(this, t);
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override WSTaskStep getPreviousTaskStep_(String token, int wSTaskStep)
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				WorkflowWSTaskStep t = service.getPreviousTaskStep_(token, wSTaskStep);
				WSTaskStep result = null;
				result = t == null ? null : WSTaskStep.createWSTaskStep(this, t);
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override WSWorkflowTransition getPreviousTransition()
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				WorkflowWSWorkflowTransition t = service.getPreviousTransition(tokenParameter, getWSHumanTaskStepDataTransferObject());
				WSWorkflowTransition result = null;
				// The previous transition is wrapped with this step as its parent, and a null
				// reply gives null.
				result = t == null ? null : WSWorkflowTransition.createWSWorkflowTransition(this, t);
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override WSWorkflowTransition getPreviousTransition_(String token, int wSTaskStep)
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				WorkflowWSWorkflowTransition t = service.getPreviousTransition_(token, wSTaskStep);
				WSWorkflowTransition result = null;
				result = t == null ? null : WSWorkflowTransition.createWSWorkflowTransition(this, t);
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override WSRole[] getRoleAssignees()
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				UserWSRole[] t = service.getRoleAssignees(tokenParameter, getWSHumanTaskStepDataTransferObject());
				// Replies are mapped to WSRole wrappers one element at a time, so an empty reply
				// gives an empty array.
				WSRole[] result = new WSRole[t.Length];
				for (int i = 0; i < result.Length; i++)
				{
					result[i] = t[i] == null ? null : WSRole.createWSRole(this, t[i]);
				}
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override WSRole[] getRoleAssignees_(String token, int wSTaskStep)
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				UserWSRole[] t = service.getRoleAssignees_(token, wSTaskStep);
				WSRole[] result = new WSRole[t.Length];
				for (int i = 0; i < result.Length; i++)
				{
					result[i] = t[i] == null ? null : WSRole.createWSRole(this, t[i]);
				}
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override WSTask getTask()
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				// A null task reply maps to null; otherwise the task is wrapped with this step as
				// its parent.
				WorkflowWSTask t = service.getTask(tokenParameter, getWSHumanTaskStepDataTransferObject());
				WSTask result = null;
				result = t == null ? null : WSTask.createWSTask(this, t);
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override WSTask getTask_(String token, int wSTaskStep)
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				WorkflowWSTask t = service.getTask_(token, wSTaskStep);
				WSTask result = null;
				result = t == null ? null : WSTask.createWSTask(this, t);
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override WSUser[] getUserAssignees()
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				UserWSUser[] t = service.getUserAssignees(tokenParameter, getWSHumanTaskStepDataTransferObject());
				WSUser[] result = new WSUser[t.Length];
				for (int i = 0; i < result.Length; i++)
				{
					result[i] = t[i] == null ? null : WSUser.createWSUser(this, t[i]);
				}
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override WSUser[] getUserAssignees_(String token, int wSTaskStep)
		{
			// Unlike getAllUserAssignees_, this overrides a WSTaskStep member, so callers holding
			// a WSTaskStep reference reach this service.
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				UserWSUser[] t = service.getUserAssignees_(token, wSTaskStep);
				WSUser[] result = new WSUser[t.Length];
				for (int i = 0; i < result.Length; i++)
				{
					result[i] = t[i] == null ? null : WSUser.createWSUser(this, t[i]);
				}
				return result;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Each wrapper is turned back into its transfer object before sending, and null entries
		/// are sent as null in the same position. A null array throws NullReferenceException at
		/// t.Length inside the try, so the service is still returned.
		/// </summary>
		public virtual void setUserAssignees(WSUser[] newAssignees)
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				WSUser[] t = newAssignees;
				UserWSUser[] u = new UserWSUser[t.Length];
				for (int i = 0; i < u.Length; i++) 
				{
					u[i] = t[i] == null ? null : t[i].getWSUserDataTransferObject();
				}
				service.setUserAssignees(tokenParameter, getWSHumanTaskStepDataTransferObject(), u);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Unlike setUserAssignees, the assignees are passed as strings and sent unchanged, along
		/// with an explicit token and step id.
		/// </summary>
		public virtual void setUserAssignees_(String token, int wSHumanTaskStep, String[] newAssignees)
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				service.setUserAssignees_(token, wSHumanTaskStep, newAssignees);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Sends the current local transfer object. The call returns nothing, so no field of this
		/// object changes afterwards.
		/// </summary>
		public override void update()
		{
			WorkflowWSHumanTaskStepService service = (WorkflowWSHumanTaskStepService) getWebService(services, url);
			try
			{
				service.update(tokenParameter, getWSHumanTaskStepDataTransferObject());
			}
			finally
			{
				returnWebService(services, service);
			}
		}
	}
}
