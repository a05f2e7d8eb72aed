/*
 * Wraps a SOAP proxy for the workflow manager service so that callers can work with client wrapper
 * objects and get client wrappers back. Every remote method follows one pattern. It fetches a
 * proxy with getWebService from the static services list and the inherited url. It converts each
 * wrapper argument to its data transfer object, keeping null as null and converting arrays element
 * by element. It calls the operation with the inherited tokenParameter first, wraps any returned
 * data object with the matching create factory bound to this manager, and hands the proxy back
 * through returnWebService in a finally block. Several overloads forward to a uniquely named
 * method that does the work, and methods ending in an underscore take plain names, ids or paths
 * that are passed through unchanged.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Com.Garsavel.Webservices;
using Com.Garsavel.Webservices.Data;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Dime;
using Microsoft.Web.Services2.Attachments;
using System.Web;

namespace Com.Garsavel.Webservices.Client.Workflow
{
	/// <summary>
	/// Keeps its own state in the inherited dataTransferObject and passes this instance as the
	/// parent WSObject to every wrapper it builds from a service reply. The first two constructors
	/// create a fresh WorkflowWSWorkflowManager data object, while the third adopts whatever data
	/// object the caller supplies.
	/// </summary>
	public class WSWorkflowManager : WSObject
	{

		/// <summary>
		/// Static, so a single list is shared by every instance of this class. Each remote method
		/// passes it to both getWebService and returnWebService, and nothing else in this class
		/// reads or changes it.
		/// </summary>
		private static IList services = new System.Collections.ArrayList();

		/// <summary>
		/// Returns null for a null data object, so callers converting an optional service reply
		/// need no check of their own. Otherwise it wraps the given data object, without creating a
		/// new one, in a manager whose parent is wSObject.
		/// </summary>
		public static WSWorkflowManager createWSWorkflowManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManager wSWorkflowManager)
		{
			if (wSWorkflowManager == null)
				return null;
			return new WSWorkflowManager(wSObject, (Com.Garsavel.Webservices.Data.WSObject)wSWorkflowManager);
		}

		/// <summary>
		/// Sets dataTransferObject to a new, empty WorkflowWSWorkflowManager data object but gives
		/// the base class no parent WSObject, unlike the two constructors below.
		/// </summary>
		public WSWorkflowManager() 
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManager();
		}

		/// <summary>
		/// Creates an empty data object and hands it, together with the parent, to the base
		/// constructor. The cast up to the base data type matches that constructor's parameter
		/// type.
		/// </summary>
		public WSWorkflowManager (WSObject wSObject)
			: base(wSObject, (Com.Garsavel.Webservices.Data.WSObject)(new Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManager()))
		{
		}

		/// <summary>
		/// Adopts an existing data object as it is, for example one returned by the service. The
		/// static factory above uses this constructor once its null check has passed.
		/// </summary>
		public WSWorkflowManager (WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
			: base(wSObject, dataObject)
		{
		}

		/// <summary>
		/// Casts the inherited field back to the concrete data type. If dataTransferObject holds
		/// some other data type, such as one supplied through the third constructor, the cast
		/// throws InvalidCastException.
		/// </summary>
		public Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManager getWSWorkflowManagerDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManager)dataTransferObject;
		}
		
		/// <summary>
		/// Builds a new proxy on each call and appends the fixed service path to the given url. A
		/// url of base gives base/WorkflowWSWorkflowManager, and a url that already ends in a slash
		/// yields two slashes before the service name.
		/// </summary>
		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) 
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service = new Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService();
			service.Url = url + "/WorkflowWSWorkflowManager";
			return service;
		}

		/// <summary>
		/// Equality is decided by identity, type and the presence of data, not by content. After
		/// the identity, null and type checks, any two managers whose data objects are both
		/// non-null compare equal, and no field of those data objects is compared. For example, new
		/// WSWorkflowManager(a) and new WSWorkflowManager(b) are equal, because each constructor
		/// creates a fresh data object.
		/// </summary>
		public override bool Equals(object o)
		{
			if (this == o) return true;
			if (o == null) return false;
			// Compares exact runtime types rather than using an is-check, so an instance of a
			// subclass is never equal to a plain WSWorkflowManager, and the reverse holds as well.
			if (!this.GetType().Equals(o.GetType())) return false;

			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManager thisWSWorkflowManager = getWSWorkflowManagerDataTransferObject();
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManager thatWSWorkflowManager = ((WSWorkflowManager) o).getWSWorkflowManagerDataTransferObject();

			// A missing data object on either side makes the pair unequal, even when both sides
			// lack one. Two distinct instances with null data are therefore not equal to each
			// other.
			if (thisWSWorkflowManager == null || thatWSWorkflowManager == null) return false;
			
			return true;
		}

		/// <summary>
		/// Returns 0 when there is no data object and 1 otherwise. This agrees with Equals: every
		/// pair that Equals treats as equal has data on both sides and so both hash to 1.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 1;
			
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManager wSWorkflowManager = getWSWorkflowManagerDataTransferObject();
			if (wSWorkflowManager == null) return 0;
			return result;
		}

		/// <summary>
		/// Values for the int assetsMode argument accepted by createProjectGroup,
		/// createProjectGroup3 and createProjectGroup_. They are sent to the service unchanged and
		/// are never checked here. Because they are static readonly rather than const, other
		/// assemblies read the values at run time instead of compiling them in.
		/// </summary>
		static readonly public int ASSETS_MODE_ALL = 0;
		static readonly public int ASSETS_MODE_NEW_ONLY = 1;
		static readonly public int ASSETS_MODE_CUSTOM = 2;
		static readonly public int ASSETS_MODE_NEW_ONLY_EXCLUDE_CHECKED_OUT = 3;
		/// <summary>
		/// Built from an empty string array, so the list has no entries, and nothing in this class
		/// adds any.
		/// </summary>
		private static readonly IList IDENTIFIERS = new System.Collections.ArrayList(new string[]{});
		/// <summary>
		/// Answers only from IDENTIFIERS. With that list empty, the method returns false for every
		/// name, including null.
		/// </summary>
		public override bool IsIdentifierProperty(String name)
		{
			return IDENTIFIERS.Contains(name);
		}

		/// <summary>
		/// Sends the project id with the token and returns the service's bool reply unchanged. The
		/// proxy goes back through returnWebService even when the call throws, and the exception
		/// then reaches the caller.
		/// </summary>
		public virtual bool cancelProject(int projectId)
		{
			// The cast expects getWebService to hand back the proxy type that createWebService
			// builds. This statement sits before the try, so if it throws, no returnWebService
			// call follows for that attempt.
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				bool retValue = service.cancelProject(tokenParameter, projectId);
				return retValue;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Follows the same flow as cancelProject but is keyed by a task id. The result is whatever
		/// bool the service sends back, with no local interpretation.
		/// </summary>
		public virtual bool cancelTask(int taskId)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				bool retValue = service.cancelTask(tokenParameter, taskId);
				return retValue;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Converts each task wrapper into a data object array of the same length, keeping null
		/// entries as null so that positions line up with the input. For example, three tasks with
		/// a null in the middle are sent as dto0, null, dto2. A null tasks array throws
		/// NullReferenceException at tasks.Length after the proxy is taken, and the finally block
		/// still returns the proxy.
		/// </summary>
		public virtual void completeCurrentTaskStep(WSTask[] tasks, WSWorkflowTransition completionTransition, string userComment)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSTask[] tmp1 = new Com.Garsavel.Webservices.Data.WorkflowWSTask[tasks.Length];
				for (int i = 0; i < tmp1.Length; i++)
				{
					tmp1[i] = tasks[i] == null ? null : tasks[i].getWSTaskDataTransferObject();
				}
				// A null completion transition is sent to the service as null; it is not rejected
				// here.
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflowTransition tmp2 = null;
				tmp2 = completionTransition == null ? null : completionTransition.getWSWorkflowTransitionDataTransferObject();
				// Has no return value, so any fault the service reports reaches the caller only as
				// an exception from this call.
				service.completeCurrentTaskStep(tokenParameter, tmp1, tmp2, userComment);
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Id-based form of completeCurrentTaskStep. The task ids and the transition id go to the
		/// service exactly as given, with no conversion and no local checks, so an empty ids array
		/// is passed straight to the proxy.
		/// </summary>
		public virtual void completeCurrentTaskStep_(int[] tasks, int completionTransition, string userComment)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				service.completeCurrentTaskStep_(tokenParameter, tasks, completionTransition, userComment);
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// The only createProjectGroup overload taking wrapper objects that calls the service
		/// itself; the other wrapper overloads forward to numbered methods. It also carries
		/// assetsMode, meant for one of the ASSETS_MODE values, and a cost model. The locales and
		/// assets arrays must be non-null because their Length is read, though they may be empty or
		/// hold null entries. The workgroup, workflow and costModel arguments may each be null.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup(string name, string description, Com.Garsavel.Webservices.Client.User.WSWorkgroup workgroup, Com.Garsavel.Webservices.Client.User.WSLocale[] locales, Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, WSWorkflow workflow, int assetsMode, Com.Garsavel.Webservices.Client.Costmodel.WSCostModel costModel)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSWorkgroup tmp1 = null;
				tmp1 = workgroup == null ? null : workgroup.getWSWorkgroupDataTransferObject();
				Com.Garsavel.Webservices.Data.UserWSLocale[] tmp2 = new Com.Garsavel.Webservices.Data.UserWSLocale[locales.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = locales[i] == null ? null : locales[i].getWSLocaleDataTransferObject();
				}
				// Assets are converted the same way as locales. The output array always has the
				// input's length, so an empty input sends an empty array.
				Com.Garsavel.Webservices.Data.AisWSNode[] tmp3 = new Com.Garsavel.Webservices.Data.AisWSNode[assets.Length];
				for (int i = 0; i < tmp3.Length; i++)
				{
					tmp3[i] = assets[i] == null ? null : assets[i].getWSNodeDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow tmp4 = null;
				tmp4 = workflow == null ? null : workflow.getWSWorkflowDataTransferObject();
				Com.Garsavel.Webservices.Data.CostmodelWSCostModel tmp5 = null;
				tmp5 = costModel == null ? null : costModel.getWSCostModelDataTransferObject();
				// The token always goes first, and the remaining arguments follow this method's
				// parameter order, with the converted data objects in place of the wrappers.
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp6 = service.createProjectGroup(tokenParameter, name, description, tmp1, tmp2, tmp3, tmp4, assetsMode, tmp5);
				WSProjectGroup tmp7 = null;
				// A null reply gives null. Otherwise the group data object is wrapped with this
				// manager as its parent.
				tmp7 = tmp6 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp6);
				return tmp7;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Overload without assetsMode or a cost model that forwards to createProjectGroup2.
		/// Because that call goes through a virtual method, a subclass overriding
		/// createProjectGroup2 also changes what this overload does.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup(string name, string description, Com.Garsavel.Webservices.Client.User.WSWorkgroup workgroup, Com.Garsavel.Webservices.Client.User.WSLocale[] locales, Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, WSWorkflow workflow)
		{
			return this.createProjectGroup2(name, description, workgroup, locales, assets, workflow);
		}

		/// <summary>
		/// Performs the same conversions as the full overload, minus the cost model and assets
		/// mode, and calls the service's createProjectGroup2 operation. Here too, locales and
		/// assets must be non-null arrays.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup2(string name, string description, Com.Garsavel.Webservices.Client.User.WSWorkgroup workgroup, Com.Garsavel.Webservices.Client.User.WSLocale[] locales, Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, WSWorkflow workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSWorkgroup tmp1 = null;
				tmp1 = workgroup == null ? null : workgroup.getWSWorkgroupDataTransferObject();
				Com.Garsavel.Webservices.Data.UserWSLocale[] tmp2 = new Com.Garsavel.Webservices.Data.UserWSLocale[locales.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = locales[i] == null ? null : locales[i].getWSLocaleDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.AisWSNode[] tmp3 = new Com.Garsavel.Webservices.Data.AisWSNode[assets.Length];
				for (int i = 0; i < tmp3.Length; i++)
				{
					tmp3[i] = assets[i] == null ? null : assets[i].getWSNodeDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow tmp4 = null;
				tmp4 = workflow == null ? null : workflow.getWSWorkflowDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp5 = service.createProjectGroup2(tokenParameter, name, description, tmp1, tmp2, tmp3, tmp4);
				WSProjectGroup tmp6 = null;
				tmp6 = tmp5 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp5);
				return tmp6;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Name-based counterpart of createProjectGroup2. The workgroup, locale and asset names and
		/// the workflow name are strings passed straight through. Unlike the wrapper form, this
		/// method reads no Length, so it raises no local error for null arrays.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup2_(string name, string description, string workgroup, string[] locales, string[] assets, string workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp1 = service.createProjectGroup2_(tokenParameter, name, description, workgroup, locales, assets, workflow);
				WSProjectGroup tmp2 = null;
				tmp2 = tmp1 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Unlike the other createProjectGroup overloads, this one returns the service's string
		/// reply rather than a project group wrapper. It does so by forwarding to
		/// createProjectGroup3.
		/// </summary>
		public virtual string createProjectGroup(string name, string description, string workgroup, string[] locales, string[] assets, string workflow, int assetsMode, string costModel)
		{
			return this.createProjectGroup3(name, description, workgroup, locales, assets, workflow, assetsMode, costModel);
		}

		/// <summary>
		/// Sends the name-based arguments, including assetsMode and costModel, and returns the
		/// string reply unchanged. createProjectGroup_ takes the same parameters but calls a
		/// different operation and returns a wrapped group.
		/// </summary>
		public virtual string createProjectGroup3(string name, string description, string workgroup, string[] locales, string[] assets, string workflow, int assetsMode, string costModel)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				string retValue = service.createProjectGroup3(tokenParameter, name, description, workgroup, locales, assets, workflow, assetsMode, costModel);
				return retValue;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Overload taking a single WSLocale rather than an array; overload resolution picks it
		/// from that fourth argument's type. It forwards to createProjectGroup4.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup(string name, string description, Com.Garsavel.Webservices.Client.User.WSWorkgroup workgroup, Com.Garsavel.Webservices.Client.User.WSLocale locale, Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, WSWorkflow workflow)
		{
			return this.createProjectGroup4(name, description, workgroup, locale, assets, workflow);
		}

		/// <summary>
		/// Converts the single locale on its own, and that locale may be null. Only the assets
		/// array has to be non-null here.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup4(string name, string description, Com.Garsavel.Webservices.Client.User.WSWorkgroup workgroup, Com.Garsavel.Webservices.Client.User.WSLocale locale, Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, WSWorkflow workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSWorkgroup tmp1 = null;
				tmp1 = workgroup == null ? null : workgroup.getWSWorkgroupDataTransferObject();
				Com.Garsavel.Webservices.Data.UserWSLocale tmp2 = null;
				tmp2 = locale == null ? null : locale.getWSLocaleDataTransferObject();
				Com.Garsavel.Webservices.Data.AisWSNode[] tmp3 = new Com.Garsavel.Webservices.Data.AisWSNode[assets.Length];
				for (int i = 0; i < tmp3.Length; i++)
				{
					tmp3[i] = assets[i] == null ? null : assets[i].getWSNodeDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow tmp4 = null;
				tmp4 = workflow == null ? null : workflow.getWSWorkflowDataTransferObject();
				// Sends the one locale data object where the other variants send an array.
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp5 = service.createProjectGroup4(tokenParameter, name, description, tmp1, tmp2, tmp3, tmp4);
				WSProjectGroup tmp6 = null;
				tmp6 = tmp5 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp5);
				return tmp6;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// String form of createProjectGroup4, taking a single locale name. Nothing is converted;
		/// the reply is wrapped only when it is non-null.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup4_(string name, string description, string workgroup, string locale, string[] assets, string workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp1 = service.createProjectGroup4_(tokenParameter, name, description, workgroup, locale, assets, workflow);
				WSProjectGroup tmp2 = null;
				tmp2 = tmp1 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Overload taking terms in place of assets, which forwards to createProjectGroup5. The
		/// array type in the fifth position alone separates it from the asset and entry overloads.
		/// A bare null passed there cannot choose between them and fails to compile unless it is
		/// cast.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup(string name, string description, Com.Garsavel.Webservices.Client.User.WSWorkgroup workgroup, Com.Garsavel.Webservices.Client.User.WSLocale[] locales, Com.Garsavel.Webservices.Client.Td.WSTdTerm[] terms, WSWorkflow workflow)
		{
			return this.createProjectGroup5(name, description, workgroup, locales, terms, workflow);
		}

		/// <summary>
		/// Converts the locales and terms element by element, so both arrays must be non-null. A
		/// null workgroup or workflow is sent as null.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup5(string name, string description, Com.Garsavel.Webservices.Client.User.WSWorkgroup workgroup, Com.Garsavel.Webservices.Client.User.WSLocale[] locales, Com.Garsavel.Webservices.Client.Td.WSTdTerm[] terms, WSWorkflow workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSWorkgroup tmp1 = null;
				tmp1 = workgroup == null ? null : workgroup.getWSWorkgroupDataTransferObject();
				Com.Garsavel.Webservices.Data.UserWSLocale[] tmp2 = new Com.Garsavel.Webservices.Data.UserWSLocale[locales.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = locales[i] == null ? null : locales[i].getWSLocaleDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TdWSTdTerm[] tmp3 = new Com.Garsavel.Webservices.Data.TdWSTdTerm[terms.Length];
				for (int i = 0; i < tmp3.Length; i++)
				{
					tmp3[i] = terms[i] == null ? null : terms[i].getWSTdTermDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow tmp4 = null;
				tmp4 = workflow == null ? null : workflow.getWSWorkflowDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp5 = service.createProjectGroup5(tokenParameter, name, description, tmp1, tmp2, tmp3, tmp4);
				WSProjectGroup tmp6 = null;
				tmp6 = tmp5 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp5);
				return tmp6;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Takes the terms as int ids, while the workgroup, locales and workflow are given as
		/// strings. All of them go to createProjectGroup5_ unchanged.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup5_(string name, string description, string workgroup, string[] locales, int[] terms, string workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp1 = service.createProjectGroup5_(tokenParameter, name, description, workgroup, locales, terms, workflow);
				WSProjectGroup tmp2 = null;
				tmp2 = tmp1 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Overload taking entries in place of assets or terms, which forwards to
		/// createProjectGroup6 through a virtual call.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup(string name, string description, Com.Garsavel.Webservices.Client.User.WSWorkgroup workgroup, Com.Garsavel.Webservices.Client.User.WSLocale[] locales, Com.Garsavel.Webservices.Client.Td.WSTdEntry[] entries, WSWorkflow workflow)
		{
			return this.createProjectGroup6(name, description, workgroup, locales, entries, workflow);
		}

		/// <summary>
		/// Converts the locales and entries element by element, keeping null entries, so both
		/// arrays must be non-null. The reply is wrapped only when it is non-null.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup6(string name, string description, Com.Garsavel.Webservices.Client.User.WSWorkgroup workgroup, Com.Garsavel.Webservices.Client.User.WSLocale[] locales, Com.Garsavel.Webservices.Client.Td.WSTdEntry[] entries, WSWorkflow workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSWorkgroup tmp1 = null;
				tmp1 = workgroup == null ? null : workgroup.getWSWorkgroupDataTransferObject();
				Com.Garsavel.Webservices.Data.UserWSLocale[] tmp2 = new Com.Garsavel.Webservices.Data.UserWSLocale[locales.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = locales[i] == null ? null : locales[i].getWSLocaleDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TdWSTdEntry[] tmp3 = new Com.Garsavel.Webservices.Data.TdWSTdEntry[entries.Length];
				for (int i = 0; i < tmp3.Length; i++)
				{
					tmp3[i] = entries[i] == null ? null : entries[i].getWSTdEntryDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow tmp4 = null;
				tmp4 = workflow == null ? null : workflow.getWSWorkflowDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp5 = service.createProjectGroup6(tokenParameter, name, description, tmp1, tmp2, tmp3, tmp4);
				WSProjectGroup tmp6 = null;
				tmp6 = tmp5 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp5);
				return tmp6;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Takes the entries as int ids and passes every argument through to createProjectGroup6_
		/// unchanged.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup6_(string name, string description, string workgroup, string[] locales, int[] entries, string workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp1 = service.createProjectGroup6_(tokenParameter, name, description, workgroup, locales, entries, workflow);
				WSProjectGroup tmp2 = null;
				tmp2 = tmp1 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Overload with a client, a project type, attached files and custom properties, but no
		/// workgroup or workflow. It forwards to createProjectGroup7.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup(string name, string description, Com.Garsavel.Webservices.Client.User.WSLocale[] locales, string[] attachedFile, Com.Garsavel.Webservices.Client.User.WSClient client, WSProjectType projectType, string[] customAisProperties)
		{ 
			return this.createProjectGroup7(name, description, locales, attachedFile, client, projectType, customAisProperties);
		}

		/// <summary>
		/// Calls addAttachment with the file list and this proxy first, then also sends the same
		/// list as the attachedFile argument. Because addAttachment runs before the locale
		/// conversion, a null locales array throws only after it has already acted on the proxy.
		/// The finally block still returns that proxy.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup7(string name, string description, Com.Garsavel.Webservices.Client.User.WSLocale[] locales, string[] attachedFile, Com.Garsavel.Webservices.Client.User.WSClient client, WSProjectType projectType, string[] customAisProperties)
		{ 
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				addAttachment(attachedFile, service);
				Com.Garsavel.Webservices.Data.UserWSLocale[] tmp1 = new Com.Garsavel.Webservices.Data.UserWSLocale[locales.Length];
				for (int i = 0; i < tmp1.Length; i++)
				{
					tmp1[i] = locales[i] == null ? null : locales[i].getWSLocaleDataTransferObject();
				}
				// The client and the project type are each optional, and either is sent as null
				// when missing.
				Com.Garsavel.Webservices.Data.UserWSClient tmp2 = null;
				tmp2 = client == null ? null : client.getWSClientDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProjectType tmp3 = null;
				tmp3 = projectType == null ? null : projectType.getWSProjectTypeDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp4 = service.createProjectGroup7(tokenParameter, name, description, tmp1, attachedFile, tmp2, tmp3, customAisProperties);
				WSProjectGroup tmp5 = null;
				tmp5 = tmp4 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp4);
				return tmp5;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Also calls addAttachment on the proxy before the request is made. The client and project
		/// type are given by name here, and the custom properties are passed as given.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup7_(string name, string description, string[] locales, string[] attachedFile, string client, string projectType, string[] customAisProperties)
		{ 
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				addAttachment(attachedFile, service);
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp1 = service.createProjectGroup7_(tokenParameter, name, description, locales, attachedFile, client, projectType, customAisProperties);
				WSProjectGroup tmp2 = null;
				tmp2 = tmp1 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Overload built from a quote, with a workgroup and a workflow, which forwards to
		/// createProjectGroup8.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup(string name, string description, Com.Garsavel.Webservices.Client.User.WSWorkgroup workgroup, Com.Garsavel.Webservices.Client.Quote.WSQuote quote, WSWorkflow workflow)
		{
			return this.createProjectGroup8(name, description, workgroup, quote, workflow);
		}

		/// <summary>
		/// Has no arrays to convert, so, as far as this method goes, each of the workgroup, quote
		/// and workflow arguments may be null.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup8(string name, string description, Com.Garsavel.Webservices.Client.User.WSWorkgroup workgroup, Com.Garsavel.Webservices.Client.Quote.WSQuote quote, WSWorkflow workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSWorkgroup tmp1 = null;
				tmp1 = workgroup == null ? null : workgroup.getWSWorkgroupDataTransferObject();
				Com.Garsavel.Webservices.Data.QuoteWSQuote tmp2 = null;
				tmp2 = quote == null ? null : quote.getWSQuoteDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow tmp3 = null;
				tmp3 = workflow == null ? null : workflow.getWSWorkflowDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp4 = service.createProjectGroup8(tokenParameter, name, description, tmp1, tmp2, tmp3);
				WSProjectGroup tmp5 = null;
				tmp5 = tmp4 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp4);
				return tmp5;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Identifies the quote by an int id and the workgroup and workflow by name, passing all of
		/// them to createProjectGroup8_ unchanged.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup8_(string name, string description, string workgroup, int quote, string workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp1 = service.createProjectGroup8_(tokenParameter, name, description, workgroup, quote, workflow);
				WSProjectGroup tmp2 = null;
				tmp2 = tmp1 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Shortest overload, taking only a name, a description and a quote, which forwards to
		/// createProjectGroup9.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup(string name, string description, Com.Garsavel.Webservices.Client.Quote.WSQuote quote)
		{
			return this.createProjectGroup9(name, description, quote);
		}

		/// <summary>
		/// A null quote is sent as null. The reply is wrapped with this manager as its parent only
		/// when it is non-null.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup9(string name, string description, Com.Garsavel.Webservices.Client.Quote.WSQuote quote)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.QuoteWSQuote tmp1 = null;
				tmp1 = quote == null ? null : quote.getWSQuoteDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp2 = service.createProjectGroup9(tokenParameter, name, description, tmp1);
				WSProjectGroup tmp3 = null;
				tmp3 = tmp2 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp2);
				return tmp3;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Quote-id form of createProjectGroup9, with no conversion on the way in.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup9_(string name, string description, int quote)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp1 = service.createProjectGroup9_(tokenParameter, name, description, quote);
				WSProjectGroup tmp2 = null;
				tmp2 = tmp1 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Name-based counterpart of the full wrapper overload, including assetsMode and costModel.
		/// It returns a wrapped project group, whereas createProjectGroup3, with the same
		/// parameters, returns the service's string.
		/// </summary>
		public virtual WSProjectGroup createProjectGroup_(string name, string description, string workgroup, string[] locales, string[] assets, string workflow, int assetsMode, string costModel)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp1 = service.createProjectGroup_(tokenParameter, name, description, workgroup, locales, assets, workflow, assetsMode, costModel);
				WSProjectGroup tmp2 = null;
				tmp2 = tmp1 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Converts six optional wrappers one by one, each null staying null. Since there are no
		/// arrays, no Length is read and no argument is required locally. The reply is wrapped with
		/// WSProjectType.createWSProjectType.
		/// </summary>
		public virtual WSProjectType createProjectType(string name, string description, Com.Garsavel.Webservices.Client.User.WSLocale sourceLocale, Com.Garsavel.Webservices.Client.User.WSWorkgroup workgroup, WSWorkflow defaultWorkflow, Com.Garsavel.Webservices.Client.Linguistic.WSFilterConfiguration defaultConfig, Com.Garsavel.Webservices.Client.Tm.WSTm defaultTm, Com.Garsavel.Webservices.Client.Td.WSTd defaultTd)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSLocale tmp1 = null;
				tmp1 = sourceLocale == null ? null : sourceLocale.getWSLocaleDataTransferObject();
				Com.Garsavel.Webservices.Data.UserWSWorkgroup tmp2 = null;
				tmp2 = workgroup == null ? null : workgroup.getWSWorkgroupDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow tmp3 = null;
				tmp3 = defaultWorkflow == null ? null : defaultWorkflow.getWSWorkflowDataTransferObject();
				Com.Garsavel.Webservices.Data.LinguisticWSFilterConfiguration tmp4 = null;
				tmp4 = defaultConfig == null ? null : defaultConfig.getWSFilterConfigurationDataTransferObject();
				Com.Garsavel.Webservices.Data.TmWSTm tmp5 = null;
				tmp5 = defaultTm == null ? null : defaultTm.getWSTmDataTransferObject();
				Com.Garsavel.Webservices.Data.TdWSTd tmp6 = null;
				tmp6 = defaultTd == null ? null : defaultTd.getWSTdDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProjectType tmp7 = service.createProjectType(tokenParameter, name, description, tmp1, tmp2, tmp3, tmp4, tmp5, tmp6);
				WSProjectType tmp8 = null;
				tmp8 = tmp7 == null ? null : WSProjectType.createWSProjectType(this, tmp7);
				return tmp8;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Sends a project id with an asset and a workflow given as strings, and returns the
		/// service's string reply unchanged.
		/// </summary>
		public virtual string createTask(int projectId, string asset, string workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				string retValue = service.createTask(tokenParameter, projectId, asset, workflow);
				return retValue;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Passes the asset list through and returns the service's string array as it stands,
		/// without copying or checking it. An empty or null reply therefore reaches the caller
		/// unchanged.
		/// </summary>
		public virtual string[] createTasks(int projectId, string[] assets, string workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				string[] retValue = service.createTasks(tokenParameter, projectId, assets, workflow);
				return retValue;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Creates a phase from a name and description only. A null reply gives null; otherwise the
		/// result is wrapped with this manager as its parent.
		/// </summary>
		public virtual WSWorkflowPhase createWorkflowPhase(string name, string description)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase tmp1 = service.createWorkflowPhase(tokenParameter, name, description);
				WSWorkflowPhase tmp2 = null;
				tmp2 = tmp1 == null ? null : WSWorkflowPhase.createWSWorkflowPhase(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Converts the project type to its data object before sending it, and a null project type
		/// is sent as null. Nothing is returned.
		/// </summary>
		public virtual void deleteProjectType(WSProjectType projectType)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectType tmp1 = null;
				tmp1 = projectType == null ? null : projectType.getWSProjectTypeDataTransferObject();
				service.deleteProjectType(tokenParameter, tmp1);
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Deletes a project type identified by a string, passed through unchanged.
		/// </summary>
		public virtual void deleteProjectType_(string projectType)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				service.deleteProjectType_(tokenParameter, projectType);
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Converts the phase wrapper to its data object, or to null, and sends it for deletion.
		/// Nothing is returned.
		/// </summary>
		public virtual void deleteWorkflowPhase(WSWorkflowPhase workflowPhase)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase tmp1 = null;
				tmp1 = workflowPhase == null ? null : workflowPhase.getWSWorkflowPhaseDataTransferObject();
				service.deleteWorkflowPhase(tokenParameter, tmp1);
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Sends the user's data object, or null, and returns the service's int count unchanged.
		/// </summary>
		public virtual int getAssignedProjectCount(Com.Garsavel.Webservices.Client.User.WSUser user)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSUser tmp1 = null;
				tmp1 = user == null ? null : user.getWSUserDataTransferObject();
				int retValue = service.getAssignedProjectCount(tokenParameter, tmp1);
				return retValue;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Count by user name, passed through unchanged.
		/// </summary>
		public virtual int getAssignedProjectCount_(string user)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				int retValue = service.getAssignedProjectCount_(tokenParameter, user);
				return retValue;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Builds a wrapper array of the same length as the reply, wrapping each entry and keeping
		/// null entries as null. The reply's Length is read directly, so the service must return an
		/// array, even if an empty one, for this to succeed. For example, a reply of two groups
		/// gives two wrappers, each parented to this manager.
		/// </summary>
		public virtual WSProjectGroup[] getAssignedProjectGroupsForUser(Com.Garsavel.Webservices.Client.User.WSUser user)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSUser tmp1 = null;
				tmp1 = user == null ? null : user.getWSUserDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[] tmp2 = service.getAssignedProjectGroupsForUser(tokenParameter, tmp1);
				WSProjectGroup[] tmp3 = new WSProjectGroup[tmp2.Length];
				for (int i = 0; i < tmp3.Length; i++)
				{
					tmp3[i] = tmp2[i] == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp2[i]);
				}
				return tmp3;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Same as the wrapper form, but the user is given by name. The wrapping loop and its
		/// length rule are identical.
		/// </summary>
		public virtual WSProjectGroup[] getAssignedProjectGroupsForUser_(string user)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[] tmp1 = service.getAssignedProjectGroupsForUser_(tokenParameter, user);
				WSProjectGroup[] tmp2 = new WSProjectGroup[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Projects rather than project groups: each reply entry is wrapped with
		/// WSProject.createWSProject, and positions and nulls are preserved.
		/// </summary>
		public virtual WSProject[] getAssignedProjectsForUser(Com.Garsavel.Webservices.Client.User.WSUser user)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSUser tmp1 = null;
				tmp1 = user == null ? null : user.getWSUserDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp2 = service.getAssignedProjectsForUser(tokenParameter, tmp1);
				WSProject[] tmp3 = new WSProject[tmp2.Length];
				for (int i = 0; i < tmp3.Length; i++)
				{
					tmp3[i] = tmp2[i] == null ? null : WSProject.createWSProject(this, tmp2[i]);
				}
				return tmp3;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Takes the user by name and wraps each returned project one to one.
		/// </summary>
		public virtual WSProject[] getAssignedProjectsForUser_(string user)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp1 = service.getAssignedProjectsForUser_(tokenParameter, user);
				WSProject[] tmp2 = new WSProject[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSProject.createWSProject(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Task count for the user's data object, or for null, returned unchanged.
		/// </summary>
		public virtual int getAssignedTaskCount(Com.Garsavel.Webservices.Client.User.WSUser user)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSUser tmp1 = null;
				tmp1 = user == null ? null : user.getWSUserDataTransferObject();
				int retValue = service.getAssignedTaskCount(tokenParameter, tmp1);
				return retValue;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Task count for a user given by name.
		/// </summary>
		public virtual int getAssignedTaskCount_(string user)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				int retValue = service.getAssignedTaskCount_(tokenParameter, user);
				return retValue;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Converts both the project and the user, either of which may be null, then wraps each
		/// returned task with WSTask.createWSTask, keeping the reply's order and length.
		/// </summary>
		public virtual WSTask[] getAssignedTasksForProjectAndUser(WSProject project, Com.Garsavel.Webservices.Client.User.WSUser user)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProject tmp1 = null;
				tmp1 = project == null ? null : project.getWSProjectDataTransferObject();
				Com.Garsavel.Webservices.Data.UserWSUser tmp2 = null;
				tmp2 = user == null ? null : user.getWSUserDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSTask[] tmp3 = service.getAssignedTasksForProjectAndUser(tokenParameter, tmp1, tmp2);
				WSTask[] tmp4 = new WSTask[tmp3.Length];
				for (int i = 0; i < tmp4.Length; i++)
				{
					tmp4[i] = tmp3[i] == null ? null : WSTask.createWSTask(this, tmp3[i]);
				}
				return tmp4;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Takes the project as an int id and the user by name. The reply is wrapped one to one.
		/// </summary>
		public virtual WSTask[] getAssignedTasksForProjectAndUser_(int project, string user)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSTask[] tmp1 = service.getAssignedTasksForProjectAndUser_(tokenParameter, project, user);
				WSTask[] tmp2 = new WSTask[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSTask.createWSTask(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Sends the source path as given, together with the converted target locale, and wraps the
		/// workflow reply when it is non-null.
		/// </summary>
		public virtual WSWorkflow getDefaultWorkflow(string sourcePath, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSLocale tmp1 = null;
				tmp1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow tmp2 = service.getDefaultWorkflow(tokenParameter, sourcePath, tmp1);
				WSWorkflow tmp3 = null;
				tmp3 = tmp2 == null ? null : WSWorkflow.createWSWorkflow(this, tmp2);
				return tmp3;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Takes the target locale by name, with no conversion.
		/// </summary>
		public virtual WSWorkflow getDefaultWorkflow_(string sourcePath, string targetLocale)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow tmp1 = service.getDefaultWorkflow_(tokenParameter, sourcePath, targetLocale);
				WSWorkflow tmp2 = null;
				tmp2 = tmp1 == null ? null : WSWorkflow.createWSWorkflow(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Looks up an action by name. A null reply gives null rather than an empty wrapper.
		/// </summary>
		public virtual WSHumanAction getHumanAction(string name)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSHumanAction tmp1 = service.getHumanAction(tokenParameter, name);
				WSHumanAction tmp2 = null;
				tmp2 = tmp1 == null ? null : WSHumanAction.createWSHumanAction(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Overload by int id that forwards to getHumanAction2 through a virtual call.
		/// </summary>
		public virtual WSHumanAction getHumanAction(int id)
		{
			return this.getHumanAction2(id);
		}

		/// <summary>
		/// Calls the service's getHumanAction2 operation with the id and wraps a non-null reply.
		/// </summary>
		public virtual WSHumanAction getHumanAction2(int id)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSHumanAction tmp1 = service.getHumanAction2(tokenParameter, id);
				WSHumanAction tmp2 = null;
				tmp2 = tmp1 == null ? null : WSHumanAction.createWSHumanAction(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Takes no argument but the token. Each returned action is wrapped in order, and null
		/// entries stay null.
		/// </summary>
		public virtual WSHumanAction[] getHumanActions()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSHumanAction[] tmp1 = service.getHumanActions(tokenParameter);
				WSHumanAction[] tmp2 = new WSHumanAction[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSHumanAction.createWSHumanAction(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Fetches one project by id. A missing project comes back as null, provided the service
		/// replies with null rather than a fault.
		/// </summary>
		public virtual WSProject getProject(int id)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProject tmp1 = service.getProject(tokenParameter, id);
				WSProject tmp2 = null;
				tmp2 = tmp1 == null ? null : WSProject.createWSProject(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Fetches one project group by id and wraps it with this manager as its parent.
		/// </summary>
		public virtual WSProjectGroup getProjectGroup(int id)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup tmp1 = service.getProjectGroup(tokenParameter, id);
				WSProjectGroup tmp2 = null;
				tmp2 = tmp1 == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// The status filter uses the data-layer enum type and is sent without conversion. Only the
		/// user is converted.
		/// </summary>
		public virtual WSProjectGroup[] getProjectGroupsCreatedByUser(Com.Garsavel.Webservices.Client.User.WSUser user, Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSUser tmp1 = null;
				tmp1 = user == null ? null : user.getWSUserDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[] tmp2 = service.getProjectGroupsCreatedByUser(tokenParameter, tmp1, statuses);
				WSProjectGroup[] tmp3 = new WSProjectGroup[tmp2.Length];
				for (int i = 0; i < tmp3.Length; i++)
				{
					tmp3[i] = tmp2[i] == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp2[i]);
				}
				return tmp3;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Name-based form of getProjectGroupsCreatedByUser. Both the user name and the statuses
		/// pass through unchanged.
		/// </summary>
		public virtual WSProjectGroup[] getProjectGroupsCreatedByUser_(string user, Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[] tmp1 = service.getProjectGroupsCreatedByUser_(tokenParameter, user, statuses);
				WSProjectGroup[] tmp2 = new WSProjectGroup[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSProjectGroup.createWSProjectGroup(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Looks up a project type by name, and a null reply gives null.
		/// </summary>
		public virtual WSProjectType getProjectType(string name)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectType tmp1 = service.getProjectType(tokenParameter, name);
				WSProjectType tmp2 = null;
				tmp2 = tmp1 == null ? null : WSProjectType.createWSProjectType(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Overload by int id that forwards to getProjectType2.
		/// </summary>
		public virtual WSProjectType getProjectType(int id)
		{
			return this.getProjectType2(id);
		}

		/// <summary>
		/// Calls getProjectType2 on the service and wraps a non-null reply.
		/// </summary>
		public virtual WSProjectType getProjectType2(int id)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectType tmp1 = service.getProjectType2(tokenParameter, id);
				WSProjectType tmp2 = null;
				tmp2 = tmp1 == null ? null : WSProjectType.createWSProjectType(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns every project type the service sends, each wrapped, in the reply's order.
		/// </summary>
		public virtual WSProjectType[] getProjectTypes()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectType[] tmp1 = service.getProjectTypes(tokenParameter);
				WSProjectType[] tmp2 = new WSProjectType[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSProjectType.createWSProjectType(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Filters by a single int status that is passed as given. The getProjects overload taking
		/// a status array forwards elsewhere instead.
		/// </summary>
		public virtual WSProject[] getProjects(int status)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp1 = service.getProjects(tokenParameter, status);
				WSProject[] tmp2 = new WSProject[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSProject.createWSProject(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Overload by project type that forwards to getProjects2, so that it calls a different
		/// service operation from the int status form.
		/// </summary>
		public virtual WSProject[] getProjects(WSProjectType projectType)
		{
			return this.getProjects2(projectType);
		}

		/// <summary>
		/// Converts the project type, or sends null, and wraps each returned project.
		/// </summary>
		public virtual WSProject[] getProjects2(WSProjectType projectType)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProjectType tmp1 = null;
				tmp1 = projectType == null ? null : projectType.getWSProjectTypeDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp2 = service.getProjects2(tokenParameter, tmp1);
				WSProject[] tmp3 = new WSProject[tmp2.Length];
				for (int i = 0; i < tmp3.Length; i++)
				{
					tmp3[i] = tmp2[i] == null ? null : WSProject.createWSProject(this, tmp2[i]);
				}
				return tmp3;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Takes the project type by name, with no conversion on the way in.
		/// </summary>
		public virtual WSProject[] getProjects2_(string projectType)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp1 = service.getProjects2_(tokenParameter, projectType);
				WSProject[] tmp2 = new WSProject[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSProject.createWSProject(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Converts the user and sends the data-layer status array unchanged, then wraps the
		/// projects in the reply.
		/// </summary>
		public virtual WSProject[] getProjectsCreatedByUser(Com.Garsavel.Webservices.Client.User.WSUser user, Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSUser tmp1 = null;
				tmp1 = user == null ? null : user.getWSUserDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp2 = service.getProjectsCreatedByUser(tokenParameter, tmp1, statuses);
				WSProject[] tmp3 = new WSProject[tmp2.Length];
				for (int i = 0; i < tmp3.Length; i++)
				{
					tmp3[i] = tmp2[i] == null ? null : WSProject.createWSProject(this, tmp2[i]);
				}
				return tmp3;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Same filter as getProjectsCreatedByUser, with the user given by name.
		/// </summary>
		public virtual WSProject[] getProjectsCreatedByUser_(string user, Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp1 = service.getProjectsCreatedByUser_(tokenParameter, user, statuses);
				WSProject[] tmp2 = new WSProject[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSProject.createWSProject(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Converts the client wrapper, or sends null, and wraps each returned project.
		/// </summary>
		public virtual WSProject[] getProjectsForClient(Com.Garsavel.Webservices.Client.User.WSClient client)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSClient tmp1 = null;
				tmp1 = client == null ? null : client.getWSClientDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp2 = service.getProjectsForClient(tokenParameter, tmp1);
				WSProject[] tmp3 = new WSProject[tmp2.Length];
				for (int i = 0; i < tmp3.Length; i++)
				{
					tmp3[i] = tmp2[i] == null ? null : WSProject.createWSProject(this, tmp2[i]);
				}
				return tmp3;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Takes the client by name and wraps the reply one to one.
		/// </summary>
		public virtual WSProject[] getProjectsForClient_(string client)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp1 = service.getProjectsForClient_(tokenParameter, client);
				WSProject[] tmp2 = new WSProject[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSProject.createWSProject(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Filters by a locale and a single int status. This overload calls the service itself,
		/// while the overload with a status array forwards to getProjectsForLocaleAndStatus.
		/// </summary>
		public virtual WSProject[] getProjectsForLocale(Com.Garsavel.Webservices.Client.User.WSLocale locale, int status)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSLocale tmp1 = null;
				tmp1 = locale == null ? null : locale.getWSLocaleDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp2 = service.getProjectsForLocale(tokenParameter, tmp1, status);
				WSProject[] tmp3 = new WSProject[tmp2.Length];
				for (int i = 0; i < tmp3.Length; i++)
				{
					tmp3[i] = tmp2[i] == null ? null : WSProject.createWSProject(this, tmp2[i]);
				}
				return tmp3;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Forwards to getProjectsForLocaleAndStatus, so overriding that method also changes this
		/// overload.
		/// </summary>
		public virtual WSProject[] getProjectsForLocale(Com.Garsavel.Webservices.Client.User.WSLocale locale, Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses)
		{
			return this.getProjectsForLocaleAndStatus(locale, statuses);
		}

		/// <summary>
		/// Converts the locale and sends the status array as given. The wrapping preserves the
		/// reply's length and null entries.
		/// </summary>
		public virtual WSProject[] getProjectsForLocaleAndStatus(Com.Garsavel.Webservices.Client.User.WSLocale locale, Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSLocale tmp1 = null;
				tmp1 = locale == null ? null : locale.getWSLocaleDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp2 = service.getProjectsForLocaleAndStatus(tokenParameter, tmp1, statuses);
				WSProject[] tmp3 = new WSProject[tmp2.Length];
				for (int i = 0; i < tmp3.Length; i++)
				{
					tmp3[i] = tmp2[i] == null ? null : WSProject.createWSProject(this, tmp2[i]);
				}
				return tmp3;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Takes the locale by name and sends the status array unchanged.
		/// </summary>
		public virtual WSProject[] getProjectsForLocaleAndStatus_(string locale, Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp1 = service.getProjectsForLocaleAndStatus_(tokenParameter, locale, statuses);
				WSProject[] tmp2 = new WSProject[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSProject.createWSProject(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Takes the locale by name with a single int status. Nothing is converted.
		/// </summary>
		public virtual WSProject[] getProjectsForLocale_(string locale, int status)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp1 = service.getProjectsForLocale_(tokenParameter, locale, status);
				WSProject[] tmp2 = new WSProject[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSProject.createWSProject(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Overload by a status array that forwards to getProjectsForStatus. The int status
		/// overload calls getProjects on the service directly instead.
		/// </summary>
		public virtual WSProject[] getProjects(Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses)
		{
			return this.getProjectsForStatus(statuses);
		}

		/// <summary>
		/// Sends only the status array and wraps each returned project.
		/// </summary>
		public virtual WSProject[] getProjectsForStatus(Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp1 = service.getProjectsForStatus(tokenParameter, statuses);
				WSProject[] tmp2 = new WSProject[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSProject.createWSProject(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Has the same parameter type as getProjectsForStatus but calls the service's
		/// getProjectsForStatus_ operation, so the two may return different results.
		/// </summary>
		public virtual WSProject[] getProjectsForStatus_(Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSProject[] tmp1 = service.getProjectsForStatus_(tokenParameter, statuses);
				WSProject[] tmp2 = new WSProject[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSProject.createWSProject(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Fetches one task by id and wraps it with WSTask.createWSTask when it is non-null.
		/// </summary>
		public virtual WSTask getTask(int id)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSTask tmp1 = service.getTask(tokenParameter, id);
				WSTask tmp2 = null;
				tmp2 = tmp1 == null ? null : WSTask.createWSTask(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Sends both asset paths as given and wraps each returned task, keeping the reply's order.
		/// </summary>
		public virtual WSTask[] getTasksForAssets(string sourceAssetPath, string targetAssetPath)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSTask[] tmp1 = service.getTasksForAssets(tokenParameter, sourceAssetPath, targetAssetPath);
				WSTask[] tmp2 = new WSTask[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSTask.createWSTask(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Looks up a workflow by name, and a null reply gives null.
		/// </summary>
		public virtual WSWorkflow getWorkflow(string name)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow tmp1 = service.getWorkflow(tokenParameter, name);
				WSWorkflow tmp2 = null;
				tmp2 = tmp1 == null ? null : WSWorkflow.createWSWorkflow(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Overload by int id that forwards to getWorkflow2.
		/// </summary>
		public virtual WSWorkflow getWorkflow(int id)
		{
			return this.getWorkflow2(id);
		}

		/// <summary>
		/// Calls getWorkflow2 on the service and wraps a non-null reply.
		/// </summary>
		public virtual WSWorkflow getWorkflow2(int id)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow tmp1 = service.getWorkflow2(tokenParameter, id);
				WSWorkflow tmp2 = null;
				tmp2 = tmp1 == null ? null : WSWorkflow.createWSWorkflow(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Looks up a phase by name and wraps the reply when it is non-null.
		/// </summary>
		public virtual WSWorkflowPhase getWorkflowPhase(string name)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase tmp1 = service.getWorkflowPhase(tokenParameter, name);
				WSWorkflowPhase tmp2 = null;
				tmp2 = tmp1 == null ? null : WSWorkflowPhase.createWSWorkflowPhase(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Overload by int id that forwards to getWorkflowPhase2.
		/// </summary>
		public virtual WSWorkflowPhase getWorkflowPhase(int id)
		{
			return this.getWorkflowPhase2(id);
		}

		/// <summary>
		/// Calls getWorkflowPhase2 on the service with the id.
		/// </summary>
		public virtual WSWorkflowPhase getWorkflowPhase2(int id)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase tmp1 = service.getWorkflowPhase2(tokenParameter, id);
				WSWorkflowPhase tmp2 = null;
				tmp2 = tmp1 == null ? null : WSWorkflowPhase.createWSWorkflowPhase(this, tmp1);
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns every phase the service sends, each wrapped in order, with null entries kept as
		/// null.
		/// </summary>
		public virtual WSWorkflowPhase[] getWorkflowPhases()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase[] tmp1 = service.getWorkflowPhases(tokenParameter);
				WSWorkflowPhase[] tmp2 = new WSWorkflowPhase[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSWorkflowPhase.createWSWorkflowPhase(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Lists all workflows without a filter. The overload with a type forwards to
		/// getWorkflowsByType.
		/// </summary>
		public virtual WSWorkflow[] getWorkflows()
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow[] tmp1 = service.getWorkflows(tokenParameter);
				WSWorkflow[] tmp2 = new WSWorkflow[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSWorkflow.createWSWorkflow(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Forwards to getWorkflowsByType, so overriding that method also changes this overload.
		/// </summary>
		public virtual WSWorkflow[] getWorkflows(Com.Garsavel.Webservices.Data.WorkflowWSWorkflowType type)
		{
			return this.getWorkflowsByType(type);
		}

		/// <summary>
		/// Sends the data-layer workflow type unchanged and wraps each workflow in the reply.
		/// </summary>
		public virtual WSWorkflow[] getWorkflowsByType(Com.Garsavel.Webservices.Data.WorkflowWSWorkflowType type)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow[] tmp1 = service.getWorkflowsByType(tokenParameter, type);
				WSWorkflow[] tmp2 = new WSWorkflow[tmp1.Length];
				for (int i = 0; i < tmp2.Length; i++)
				{
					tmp2[i] = tmp1[i] == null ? null : WSWorkflow.createWSWorkflow(this, tmp1[i]);
				}
				return tmp2;
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Converts the target locale and the workflow, either of which may be null, and sends them
		/// with the source path. Nothing is returned.
		/// </summary>
		public virtual void setDefaultWorkflow(string sourcePath, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, WSWorkflow workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.UserWSLocale tmp1 = null;
				tmp1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflow tmp2 = null;
				tmp2 = workflow == null ? null : workflow.getWSWorkflowDataTransferObject();
				service.setDefaultWorkflow(tokenParameter, sourcePath, tmp1, tmp2);
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Name-based form of setDefaultWorkflow, with every argument passed through unchanged.
		/// </summary>
		public virtual void setDefaultWorkflow_(string sourcePath, string targetLocale, string workflow)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				service.setDefaultWorkflow_(tokenParameter, sourcePath, targetLocale, workflow);
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Passes the group id, the step name and the timeout to the service unchanged; the meaning
		/// and unit of the timeout are decided there. This class sets no HTTP timeout on the proxy,
		/// and the proxy stays out of services until the call returns or throws.
		/// </summary>
		public virtual void waitForHumanStep(int projectGroupId, string stepName, int timeout)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				service.waitForHumanStep(tokenParameter, projectGroupId, stepName, timeout);
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Same waiting pattern as waitForHumanStep, but for cancellation of the group; no step
		/// name is involved.
		/// </summary>
		public virtual void waitForProjectGroupCancellation(int projectGroupId, int timeout)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				service.waitForProjectGroupCancellation(tokenParameter, projectGroupId, timeout);
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Waits on completion of the group, passing the timeout unchanged. Nothing is returned, so
		/// the outcome shows only through a normal return or an exception.
		/// </summary>
		public virtual void waitForProjectGroupCompletion(int projectGroupId, int timeout)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				service.waitForProjectGroupCompletion(tokenParameter, projectGroupId, timeout);
			} finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Waits for either completion or cancellation of the group, with the same argument
		/// handling as the two methods above.
		/// </summary>
		public virtual void waitForProjectGroupCompletionOrCancellation(int projectGroupId, int timeout)
		{
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService service =  (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowManagerService) getWebService(services, url);
			try
			{
				service.waitForProjectGroupCompletionOrCancellation(tokenParameter, projectGroupId, timeout);
			} finally
			{
				returnWebService(services, service);
			}
		}
	}
}
