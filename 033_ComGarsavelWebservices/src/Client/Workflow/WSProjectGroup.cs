using System;
using System.Collections;
using Com.Garsavel.Webservices.Client.Ais;
using Com.Garsavel.Webservices.Client.Costmodel;
using Com.Garsavel.Webservices.Client.User;

namespace Com.Garsavel.Webservices.Client.Workflow
{
    /// <summary>
    /// Client wrapper around a WorkflowWSProjectGroup data transfer object. Property setters change
    /// only the local object; the server sees those changes only when the object is passed to a
    /// service call such as update, cancel or one of the create methods.
    /// </summary>
    public class WSProjectGroup : WSObject {
        /// <summary>
        /// This list is static, so every WSProjectGroup instance in the process shares it. Each
        /// service method passes it to getWebService and hands the proxy back to it with
        /// returnWebService.
        /// </summary>
        private static readonly IList services = new ArrayList();
    
        /// <summary>
        /// These are static readonly fields rather than const, so they cannot be used as case
        /// labels in a switch statement.
        /// </summary>
        public static readonly int STATUS_ANY = 0;
        public static readonly int STATUS_NOT_STARTED = 1;
        public static readonly int STATUS_ACTIVE = 2;
        public static readonly int STATUS_COMPLETED = 3;
        public static readonly int STATUS_PARTIALLY_COMPLETED = 4;
        public static readonly int STATUS_CANCELED = 5;
    
        /// <summary>
        /// This holds property names as the base class queries them, in the getXxx form, not the
        /// raw field names of the data transfer object.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(
            new string[] { "getId" });
    
        /// <summary>
        /// Starts from a fresh, empty data transfer object with no parent wrapper, so the id and
        /// all other fields keep their default values until they are set.
        /// </summary>
        public WSProjectGroup() : base() {
            this.dataTransferObject = new Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup();
        }

        /// <summary>
        /// Links to the given parent wrapper but starts with an empty data transfer object.
        /// </summary>
        public WSProjectGroup(WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup()) {
        }

        /// <summary>
        /// Wraps an existing data transfer object without copying it, so later changes through this
        /// wrapper are seen by anyone else holding that object.
        /// </summary>
        public WSProjectGroup(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup getWSProjectGroupDataTransferObject() {
            // This cast relies on the constructors always storing a WorkflowWSProjectGroup. Any
            // other object placed in dataTransferObject makes every member below throw
            // InvalidCastException.
            return (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup) dataTransferObject;
        }
    
        /// <summary>
        /// A null data transfer object maps to null instead of an empty wrapper, so callers can
        /// pass a possibly-null server reply straight in.
        /// </summary>
        public static WSProjectGroup createWSProjectGroup(WSObject wSObject, Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup wSProjectGroup) {
            if (null == wSProjectGroup) {
                return null;
            }
            return new WSProjectGroup(wSObject, wSProjectGroup);
        }

        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(String url) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = new Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService();
            // The service path is appended directly to the base URL. For example, a base ending in
            // "/ws" becomes "/ws/WorkflowWSProjectGroup". No separator is added or removed.
            service.Url = url + "/WorkflowWSProjectGroup";
            return service;
        }
    
        public override bool Equals(Object o) {
            if (this == o) return true;
            // The exact runtime type must match, so an instance of a subclass is never equal to a
            // plain WSProjectGroup that has the same id.
            if (o == null || !GetType().Equals(o.GetType())) return false;
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup thisWSProjectGroup = getWSProjectGroupDataTransferObject();
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup wSProjectGroup = ((WSProjectGroup) o).getWSProjectGroupDataTransferObject();
            // A null data transfer object on either side gives false, even when both are null.
            // Only the reference check above makes such an instance equal to itself.
            if ((thisWSProjectGroup == null) || (wSProjectGroup == null)) return false;
            // Identity is the server id alone. Two wrappers for the same group compare equal even
            // if one holds unsaved edits to name, dates or locales.
            if (!thisWSProjectGroup.id.Equals(wSProjectGroup.id)) return false;
            return true;
        }
    
        /// <summary>
        /// This stays consistent with Equals because it uses only the id. For example, id 7 hashes
        /// to 31 * 1 + 7 = 38.
        /// </summary>
        public override int GetHashCode() {
            int result = 1;
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup dataObject =
                getWSProjectGroupDataTransferObject();
            // A null data transfer object hashes to 0. Such an object never equals another
            // instance, so the value does not break the Equals contract.
            if (dataObject == null) return 0;
            // In the default unchecked context, an id close to int.MaxValue wraps to a negative
            // hash. The hash is still deterministic and still consistent with Equals.
            result = 31 * result + dataObject.id;
            return result;
        }
    
        /// <summary>Indicates whether the specified data transfer object property is immutable identifier.</summary>
        /// <returns>whether the specified data transfer object property is immutable identifier.</returns>
        public override bool IsIdentifierProperty(String name) {
            // Only the exact, case-sensitive string "getId" is an identifier. Any other name,
            // including null, returns false.
            return IDENTIFIERS.Contains(name);
        }

        /// <summary>
        /// Holds the raw integer status. The STATUS_ constants above cover the values 0 to 5, but
        /// this setter does not check the range.
        /// </summary>
        public int getStatus {
            get {
                int result = getWSProjectGroupDataTransferObject().status;
                return result;
            }
            set {
                getWSProjectGroupDataTransferObject().status = value;
            }
        }

        public Com.Garsavel.Webservices.Client.User.WSLocale getSourceLocale {
            get {
                Com.Garsavel.Webservices.Data.UserWSLocale dataTransferObject = getWSProjectGroupDataTransferObject().sourceLocale;
                Com.Garsavel.Webservices.Client.User.WSLocale aSoapClientObject = null;
                // A null source locale reads as null. When it is not null, createWSLocale is
                // called on every read, with this group as the parent.
                if (dataTransferObject == null) {
                    return null;
                }
                aSoapClientObject = (null == dataTransferObject) ? null : Com.Garsavel.Webservices.Client.User.WSLocale.createWSLocale(this, dataTransferObject);
                return aSoapClientObject;
            }
            set {
                Com.Garsavel.Webservices.Client.User.WSLocale aSoapClientObject = value;
                Com.Garsavel.Webservices.Data.UserWSLocale dataTransferObject = null;
                // Assigning null clears the source locale. Otherwise the wrapper's own data
                // transfer object is stored, not a copy.
                dataTransferObject = (null == aSoapClientObject) ? null : aSoapClientObject.getWSLocaleDataTransferObject();
                getWSProjectGroupDataTransferObject().sourceLocale = dataTransferObject;
            }
        }

        /// <summary>
        /// Unlike getStatus, this exposes the generated status object directly, with no client
        /// wrapper around it.
        /// </summary>
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupStatus getProjectGroupStatus {
            get {
                return getWSProjectGroupDataTransferObject().projectGroupStatus;
            }
            set {
                getWSProjectGroupDataTransferObject().projectGroupStatus = value;
            }
        }

        /// <summary>
        /// DateTime is a value type, so this never reads as null. An unset date is DateTime's
        /// default value.
        /// </summary>
        public System.DateTime getCompletionDate {
            get {
                System.DateTime result = getWSProjectGroupDataTransferObject().completionDate;
                return result;
            }
            set {
                getWSProjectGroupDataTransferObject().completionDate = value;
            }
        }

        public String getDescription {
            get {
                String result = getWSProjectGroupDataTransferObject().description;
                return result;
            }
            set {
                getWSProjectGroupDataTransferObject().description = value;
            }
        }

        public Com.Garsavel.Webservices.Client.Workflow.WSProject[] getProjects {
            get {
                Com.Garsavel.Webservices.Data.WorkflowWSProject[] dataTransferObject = getWSProjectGroupDataTransferObject().projects;
                // A null projects array reads as null, not as an empty array.
                if (dataTransferObject == null) {
                    return null;
                }
                // The wrapper array has the same length and order as the stored array. A null
                // entry stays null at its position instead of being removed.
                WSProject[] aSoapClientObject = new Com.Garsavel.Webservices.Client.Workflow.WSProject[dataTransferObject.Length];
                for (int i = 0; i < aSoapClientObject.Length; ++i) {
                    aSoapClientObject[i] = (null == dataTransferObject[i]) ? null : 
                               Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, dataTransferObject[i]);
                }
                return aSoapClientObject;
            }
            set {
                WSProject[] aSoapClientObject = value;
                // The value must not be null, because its Length is read directly. To clear the
                // list, pass an empty array. A new array is always stored, so later changes to the
                // caller's array do not reach the data transfer object.
                Com.Garsavel.Webservices.Data.WorkflowWSProject[] dataTransferObject = new Com.Garsavel.Webservices.Data.WorkflowWSProject[aSoapClientObject.Length];
                for (int i = 0; i < aSoapClientObject.Length; ++i) {
                    // A null element is kept as null at its index, so positions in the stored
                    // array match the caller's array.
                    dataTransferObject[i] = (null == aSoapClientObject[i]) ? null : aSoapClientObject[i].getWSProjectDataTransferObject();
                }
                getWSProjectGroupDataTransferObject().projects = dataTransferObject;
            }
        }

        /// <summary>
        /// Null handling follows the projects property: a null array reads as null, and null
        /// entries keep their positions.
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSLocale[] getLocales {
            get {
                Com.Garsavel.Webservices.Data.UserWSLocale[] dataTransferObject = getWSProjectGroupDataTransferObject().locales;
                if (dataTransferObject == null) {
                    return null;
                }
                Com.Garsavel.Webservices.Client.User.WSLocale[] aSoapClientObject = new Com.Garsavel.Webservices.Client.User.WSLocale[dataTransferObject.Length];
                for (int i = 0; i < aSoapClientObject.Length; ++i) {
                    aSoapClientObject[i] = (null == dataTransferObject[i]) ? null : 
                               Com.Garsavel.Webservices.Client.User.WSLocale.createWSLocale(this, dataTransferObject[i]);
                }
                return aSoapClientObject;
            }
            set {
                Com.Garsavel.Webservices.Client.User.WSLocale[] aSoapClientObject = value;
                // A null value throws here because its Length is read. Null elements are passed
                // through as null.
                Com.Garsavel.Webservices.Data.UserWSLocale[] dataTransferObject = new Com.Garsavel.Webservices.Data.UserWSLocale[aSoapClientObject.Length];
                for (int i = 0; i < aSoapClientObject.Length; ++i) {
                    dataTransferObject[i] = (null == aSoapClientObject[i]) ? null : aSoapClientObject[i].getWSLocaleDataTransferObject();
                }
                getWSProjectGroupDataTransferObject().locales = dataTransferObject;
            }
        }

        /// <summary>
        /// This returns the data transfer object's own array, not a copy. Changing its elements
        /// changes what a later update sends.
        /// </summary>
        public sbyte[] getResponseStream {
            get {
                sbyte[] result = getWSProjectGroupDataTransferObject().responseStream;
                return result;
            }
            set {
                getWSProjectGroupDataTransferObject().responseStream = value;
            }
        }

        /// <summary>
        /// Like the other dates, an unset due date reads as DateTime's default value, not null.
        /// </summary>
        public System.DateTime getDueDate {
            get {
                System.DateTime result = getWSProjectGroupDataTransferObject().dueDate;
                return result;
            }
            set {
                getWSProjectGroupDataTransferObject().dueDate = value;
            }
        }

        public String getName {
            get {
                String result = getWSProjectGroupDataTransferObject().name;
                return result;
            }
            set {
                getWSProjectGroupDataTransferObject().name = value;
            }
        }

        /// <summary>
        /// A null creator reads as null. Otherwise the user data transfer object is wrapped with
        /// this group as the parent.
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSUser getCreator {
            get {
                Com.Garsavel.Webservices.Data.UserWSUser dataTransferObject = getWSProjectGroupDataTransferObject().creator;
                Com.Garsavel.Webservices.Client.User.WSUser aSoapClientObject = null;
                if (dataTransferObject == null) {
                    return null;
                }
                aSoapClientObject = (null == dataTransferObject) ? null : Com.Garsavel.Webservices.Client.User.WSUser.createWSUser(this, dataTransferObject);
                return aSoapClientObject;
            }
            set {
                Com.Garsavel.Webservices.Client.User.WSUser aSoapClientObject = value;
                Com.Garsavel.Webservices.Data.UserWSUser dataTransferObject = null;
                // Assigning null clears the creator in the local data transfer object.
                dataTransferObject = (null == aSoapClientObject) ? null : aSoapClientObject.getWSUserDataTransferObject();
                getWSProjectGroupDataTransferObject().creator = dataTransferObject;
            }
        }

        /// <summary>
        /// The creation date is writable here. Whether the server accepts a changed value is
        /// decided by the service, not by this wrapper.
        /// </summary>
        public System.DateTime getCreationDate {
            get {
                System.DateTime result = getWSProjectGroupDataTransferObject().creationDate;
                return result;
            }
            set {
                getWSProjectGroupDataTransferObject().creationDate = value;
            }
        }

        /// <summary>
        /// Same rules as locales: a null stored array reads as null, and a null element stays null
        /// at its index.
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSLocale[] getTargetLocales {
            get {
                Com.Garsavel.Webservices.Data.UserWSLocale[] dataTransferObject = getWSProjectGroupDataTransferObject().targetLocales;
                if (dataTransferObject == null) {
                    return null;
                }
                Com.Garsavel.Webservices.Client.User.WSLocale[] aSoapClientObject = new Com.Garsavel.Webservices.Client.User.WSLocale[dataTransferObject.Length];
                for (int i = 0; i < aSoapClientObject.Length; ++i) {
                    aSoapClientObject[i] = (null == dataTransferObject[i]) ? null : 
                               Com.Garsavel.Webservices.Client.User.WSLocale.createWSLocale(this, dataTransferObject[i]);
                }
                return aSoapClientObject;
            }
            set {
                Com.Garsavel.Webservices.Client.User.WSLocale[] aSoapClientObject = value;
                // A null value throws here because its Length is read. Null elements are passed
                // through as null.
                Com.Garsavel.Webservices.Data.UserWSLocale[] dataTransferObject = new Com.Garsavel.Webservices.Data.UserWSLocale[aSoapClientObject.Length];
                for (int i = 0; i < aSoapClientObject.Length; ++i) {
                    dataTransferObject[i] = (null == aSoapClientObject[i]) ? null : aSoapClientObject[i].getWSLocaleDataTransferObject();
                }
                getWSProjectGroupDataTransferObject().targetLocales = dataTransferObject;
            }
        }

        /// <summary>
        /// A null workgroup reads as null. Otherwise the workgroup data transfer object is wrapped
        /// with this group as the parent.
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSWorkgroup getWorkgroup {
            get {
                Com.Garsavel.Webservices.Data.UserWSWorkgroup dataTransferObject = getWSProjectGroupDataTransferObject().workgroup;
                Com.Garsavel.Webservices.Client.User.WSWorkgroup aSoapClientObject = null;
                if (dataTransferObject == null) {
                    return null;
                }
                aSoapClientObject = (null == dataTransferObject) ? null : Com.Garsavel.Webservices.Client.User.WSWorkgroup.createWSWorkgroup(this, dataTransferObject);
                return aSoapClientObject;
            }
            set {
                Com.Garsavel.Webservices.Client.User.WSWorkgroup aSoapClientObject = value;
                Com.Garsavel.Webservices.Data.UserWSWorkgroup dataTransferObject = null;
                // Assigning null clears the workgroup in the local data transfer object.
                dataTransferObject = (null == aSoapClientObject) ? null : aSoapClientObject.getWSWorkgroupDataTransferObject();
                getWSProjectGroupDataTransferObject().workgroup = dataTransferObject;
            }
        }


        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual void cancel()  {
            // The proxy is fetched before the try block. If getWebService throws, there is nothing
            // to return in the finally block.
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // Sends the whole local data transfer object, including unsaved property edits,
                // together with this instance's tokenParameter.
                service.cancel(this.tokenParameter, getWSProjectGroupDataTransferObject());
            } finally {
                // This runs in finally so the proxy goes back to the shared services list even
                // when the SOAP call throws. Every service method below follows the same rule.
                this.returnWebService(services, service);
            }
        }
    
        /// <summary>Attempts to cancel ProjectGroup which can be in progress or not.
        /// </summary>
        /// <param name="userComment">user comment</param>
        /// <exception cref="DiplomatAPIFatalException">When a general API call failure has occured. The exception message contains the details.</exception>
        /// <exception cref="DiplomatBasicParameterException">When invalid or inconsistent parameters have been passed to the API call. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual void cancel(String userComment) {
            // This delegates to the virtual cancel2, so an override of cancel2 also changes what
            // this overload does.
            cancel2(userComment);
        }

        /// <summary>Attempts to cancel ProjectGroup which can be in progress or not.
        /// </summary>
        /// <param name="userComment">user comment</param>
        /// <exception cref="DiplomatAPIFatalException">When a general API call failure has occured. The exception message contains the details.</exception>
        /// <exception cref="DiplomatBasicParameterException">When invalid or inconsistent parameters have been passed to the API call. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual void cancel2(String userComment) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // The user comment is passed through unchanged. Null and empty strings reach the
                // server as they are.
                service.cancel2(this.tokenParameter, getWSProjectGroupDataTransferObject(), userComment);
            } finally {
                this.returnWebService(services, service);
            }
        }
    
        /// <summary>Attempts to cancel ProjectGroup which can be in progress or not.
        /// </summary>
        /// <param name="token">Secure string which is sent with each Web Service call.</param>
        /// <param name="userComment">user comment</param>
        /// <exception cref="DiplomatAPIFatalException">When a general API call failure has occured. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual void cancel2_(String token, int wSProjectGroup, String userComment)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // The variants ending in an underscore use the caller's token and the integer
                // group id instead of this instance's tokenParameter and data transfer object.
                // This instance supplies only the url and the shared proxy list.
                service.cancel2_(token, wSProjectGroup, userComment);
            } finally {
                this.returnWebService(services, service);
            }
        }
    
        /// <summary>Attempts to cancel ProjectGroup which can be in progress or not.
        /// </summary>
        /// <param name="token">Secure string which is sent with each Web Service call.</param>
        /// <exception cref="DiplomatAPIFatalException">When a general API call failure has occured. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual void cancel_(String token, int wSProjectGroup)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // Nothing is read from this instance's data transfer object, so the group id
                // passed in may refer to a different group than this wrapper.
                service.cancel_(token, wSProjectGroup);
            } finally {
                this.returnWebService(services, service);
            }
        }
    
        /// <summary>Creates the <code>Project</code> for specified <code>Locale</code>.<p>
        /// 
        /// Throws a <code>VersantException</code> exception if the <code>workflow</code> can not be imported.</summary>
        /// <param name="locale">the target <code>Locale</code> for which to create the <code>Project</code></param>
        /// <param name="assets">the array of <code>TaskObjects</code> to participate in this <code>Project</code></param>
        /// <param name="workflow">the reference to the master <code>Workflow</code>; the actual <code>Project</code> <code>Workflow</code> will be created as a copy of the master <code>Workflow</code>.</param>
        /// <exception cref="DiplomatAPIFatalException">When there are already projects created for any of the specified locales.</exception>
        /// <exception cref="DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="DiplomatBasicParameterException">When one of the specified ProjectGroupWorkflow parameters is NULL and must be populated.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject createProject(Com.Garsavel.Webservices.Client.User.WSLocale locale, Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, Com.Garsavel.Webservices.Client.Workflow.WSWorkflow workflow)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // sending args
                Com.Garsavel.Webservices.Client.User.WSLocale wsLoc = locale;
                Com.Garsavel.Webservices.Data.UserWSLocale oclocale = null;
                // A null locale is sent as null. Rejecting it is left to the server.
                oclocale = (null == wsLoc) ? null : wsLoc.getWSLocaleDataTransferObject();

                Com.Garsavel.Webservices.Client.Ais.WSNode[] wsNodes = assets;
                // The assets array must not be null, because its Length is read. Pass an empty
                // array for no assets. Null elements are sent as null at the same index.
                Com.Garsavel.Webservices.Data.AisWSNode[] ocassets = new Com.Garsavel.Webservices.Data.AisWSNode[wsNodes.Length];               
                for (int i = 0; i < ocassets.Length; ++i) {
                    ocassets[i] = (null == wsNodes[i]) ? null : wsNodes[i].getWSNodeDataTransferObject();
                }
            
                Com.Garsavel.Webservices.Client.Workflow.WSWorkflow wsWorkF = workflow;
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow ocworkflow = null;
                // A null workflow is sent as null rather than being rejected on the client side.
                ocworkflow = (null == wsWorkF) ? null : wsWorkF.getWSWorkflowDataTransferObject();

                // The group's data transfer object is sent as it is locally, so unsaved edits go
                // with the create request.
                Com.Garsavel.Webservices.Data.WorkflowWSProject aProject = service.createProject(this.tokenParameter, getWSProjectGroupDataTransferObject(), oclocale, ocassets, ocworkflow);
                //receiving back the processed data
                Com.Garsavel.Webservices.Client.Workflow.WSProject cProject = null;
                // A null reply returns null, not an exception. Any project that is returned is
                // wrapped with this group as its parent.
                cProject = (null == aProject) ? null : Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, aProject);
                return cProject;
            } finally {
		this.returnWebService(services, service);
            }
        }
    
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When there are already projects created for any of the specified locales.</exception>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject createProject(Com.Garsavel.Webservices.Client.User.WSLocale locale, Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, Com.Garsavel.Webservices.Client.Workflow.WSWorkflow[] workflows)  {
            // This overload only forwards to the virtual createProject2, so overriding
            // createProject2 also changes this overload.
            return createProject2(locale, assets, workflows);
        }

        /// <summary>Creates the <code>Project</code> for specified <code>Locale</code>.<p>
        /// Throws a <code>VersantException</code> exception if all or some of the <code>Workflows</code> can not be imported.
        /// All or some of <code>Workflows</code> will be imported if:<br/>
        /// for each <code>Task</code> in the workflow there is a <code>WorkflowTemplateInfo</code>
        /// for the combination of <code>workflow</code> name and the target task <code>Locale</code>.</summary>
        /// <param name="locale">the target <code>Locale</code> for which to create the <code>Project</code></param>
        /// <param name="assets">the array of <code>TaskObjects</code> to participate in this <code>Project</code></param>
        /// <param name="workflows">the references to master <code>Workflows</code>; the actual <code>Project</code> <code>Workflows</code> will be created as a copies of the master <code>Workflows</code>. This array must have at least one element.</param>
        /// <exception cref="DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject createProject2(Com.Garsavel.Webservices.Client.User.WSLocale locale, Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, Com.Garsavel.Webservices.Client.Workflow.WSWorkflow[] workflows)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Client.User.WSLocale wsLoc = locale;
                Com.Garsavel.Webservices.Data.UserWSLocale oclocale = null;
                oclocale = (null == wsLoc) ? null : wsLoc.getWSLocaleDataTransferObject();

                Com.Garsavel.Webservices.Client.Ais.WSNode[] wsNodes = assets;
                // As in createProject, assets must not be null. Element positions are kept,
                // including null elements.
                Com.Garsavel.Webservices.Data.AisWSNode[] ocassets = new Com.Garsavel.Webservices.Data.AisWSNode[wsNodes.Length];               
                for (int i=0; i < ocassets.Length; ++i)  {
                    ocassets[i] = (null == wsNodes[i]) ? null : wsNodes[i].getWSNodeDataTransferObject();
                }
            
                Com.Garsavel.Webservices.Client.Workflow.WSWorkflow[] wsFlows = workflows;
                // The workflows array must not be null, because its Length is read. Each element
                // is converted in order, and null elements stay null at their index.
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow[] ocworkflows = new Com.Garsavel.Webservices.Data.WorkflowWSWorkflow[wsFlows.Length];
                for (int i=0; i < ocworkflows.Length; ++i) {
                    ocworkflows[i] = (null == wsFlows[i]) ? null : wsFlows[i].getWSWorkflowDataTransferObject();
                }

                // Both arrays go to the server in the caller's order. Any pairing between them is
                // decided by the server.
                Com.Garsavel.Webservices.Data.WorkflowWSProject aProject = service.createProject2(this.tokenParameter, getWSProjectGroupDataTransferObject(), oclocale, ocassets, ocworkflows);
                //receiving back the processed data
                Com.Garsavel.Webservices.Client.Workflow.WSProject cProject = null;
                cProject = (null == aProject) ? null : Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, aProject);
                return cProject;
            } finally {
		this.returnWebService(services, service);
            }
        }

        /// <summary>Creates the <code>Project</code> for specified <code>Locale</code>.<p>
        /// 
        /// Throws a <code>VersantException</code> exception if the <code>workflow</code> can not be imported.</summary>
        /// <param name="token">Secure string which is sent with each Web Service call.</param>
        /// <param name="locale">the target <code>Locale</code> for which to create the <code>Project</code></param>
        /// <param name="assets">the array of <code>TaskObjects</code> to participate in this <code>Project</code></param>
        /// <param name="workflow">the reference to the master <code>Workflow</code>; the actual <code>Project</code> <code>Workflow</code> will be created as a copy of the master <code>Workflow</code>.</param>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When there are already projects created for any of the specified locales.</exception>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="DiplomatBasicParameterException">When one of the specified ProjectGroupWorkflow parameters is NULL and must be populated.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject createProject2_(String token, int wSProjectGroup, String locale, String[] assets, String[] workflows)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // Locale, assets and workflows are strings passed through unchanged. No conversion
                // or null check is done on the client side.
                Com.Garsavel.Webservices.Data.WorkflowWSProject aProject = service.createProject2_(token, wSProjectGroup, locale, assets, workflows);
                //receiving back the processed data
                Com.Garsavel.Webservices.Client.Workflow.WSProject cProject = null;
                cProject = (null == aProject) ? null : Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, aProject);
                return cProject;
            } finally {
		this.returnWebService(services, service);
            }
        }
    
        /// <summary>Creates the <code>Project</code> for specified <code>Locale</code>.<p>
        /// 
        /// Throws a <code>VersantException</code> exception if the <code>workflow</code> can not be imported.</summary>
        /// <param name="token">Secure string which is sent with each Web Service call.</param>
        /// <param name="locale">the target <code>Locale</code> for which to create the <code>Project</code></param>
        /// <param name="assets">the array of <code>TaskObjects</code> to participate in this <code>Project</code></param>
        /// <param name="workflow">the reference to the master <code>Workflow</code>; the actual <code>Project</code> <code>Workflow</code> will be created as a copy of the master <code>Workflow</code>.</param>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When there are already projects created for any of the specified locales.</exception>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="DiplomatBasicParameterException">When one of the specified ProjectGroupWorkflow parameters is NULL and must be populated.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject createProject_(String token, int wSProjectGroup, String locale, String[] assets, String workflow)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // Identical to createProject2_, except that a single workflow string is sent
                // instead of an array.
                Com.Garsavel.Webservices.Data.WorkflowWSProject aProject = service.createProject_(token, wSProjectGroup, locale, assets, workflow);
                //receiving back the processed data
                Com.Garsavel.Webservices.Client.Workflow.WSProject cProject = null;
                cProject = (null == aProject) ? null : Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, aProject);
                return cProject;
            } finally {
		this.returnWebService(services, service);
            }
        }
    
        /// <summary>Creates the <code>Projects</code> for specified  array of <code>Locales</code>.<p>
        /// 
        /// Throws a <code>VersantException</code> exception if all or some of the <code>Workflows</code> can not be imported.
        /// All or some of <code>Workflows</code> will be imported if:<br/> for each <code>Task</code> in the <code>workflow</code> there is a <code>com.globalsight.diplomat.base.workflow.WorkflowTemplateInfo</code>
        /// for the combination of <code>workflow</code> name and the target <code>Task</code> <code>Locale</code>.</summary>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When there are already projects created for any of the specified locales.</exception>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject[] createProjects(Com.Garsavel.Webservices.Client.User.WSLocale[] locales, Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, Com.Garsavel.Webservices.Client.Workflow.WSWorkflow workflow)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Client.User.WSLocale[] wsLocales = locales;
                // The locales array must not be null, because its Length is read. Null elements
                // stay null at their index.
                Com.Garsavel.Webservices.Data.UserWSLocale[] oclocales = new Com.Garsavel.Webservices.Data.UserWSLocale[wsLocales.Length];
                for (int i = 0; i < oclocales.Length; ++i)  {
                    oclocales[i] = (null == wsLocales[i]) ? null : wsLocales[i].getWSLocaleDataTransferObject();
                }
            
                Com.Garsavel.Webservices.Client.Ais.WSNode[] wsNodes = assets;
                Com.Garsavel.Webservices.Data.AisWSNode[] ocassets = new Com.Garsavel.Webservices.Data.AisWSNode[wsNodes.Length];
                for (int i = 0; i < ocassets.Length; ++i)  {
                    ocassets[i] = (null == wsNodes[i]) ? null : wsNodes[i].getWSNodeDataTransferObject();
                }
            
                Com.Garsavel.Webservices.Client.Workflow.WSWorkflow wsWorkF = workflow;
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow ocworkflow = null;
                // A single workflow is sent for every locale in the request.
                ocworkflow = (null == wsWorkF) ? null : wsWorkF.getWSWorkflowDataTransferObject();

                // The reply array is read with Length right after the call, so a null reply throws
                // instead of returning null.
                Com.Garsavel.Webservices.Data.WorkflowWSProject[] aProjectArray = service.createProjects(this.tokenParameter, getWSProjectGroupDataTransferObject(), oclocales, ocassets, ocworkflow);
                //receiving back the processed data
                Com.Garsavel.Webservices.Client.Workflow.WSProject[] cProject = new Com.Garsavel.Webservices.Client.Workflow.WSProject[aProjectArray.Length];
                // The result keeps the reply's length and order, and null entries stay null.
                for (int i = 0; i < cProject.Length; ++i)  {
                    cProject[i] = (null == aProjectArray[i]) ? null : Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, aProjectArray[i]);
                }
                return cProject;
            }  finally {
                this.returnWebService(services, service);
            }
        }

        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When there are already projects created for any of the specified locales.</exception>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject[] createProjects(Com.Garsavel.Webservices.Client.User.WSLocale[] locales, Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, Com.Garsavel.Webservices.Client.Workflow.WSWorkflow[] workflows)  {
            // This overload only forwards to the virtual createProjects2.
            return createProjects2(locales, assets, workflows);
        }

        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject[] createProjects2(Com.Garsavel.Webservices.Client.User.WSLocale[] locales, Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, Com.Garsavel.Webservices.Client.Workflow.WSWorkflow[] workflows)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Client.User.WSLocale[] wsLocales = locales;
                Com.Garsavel.Webservices.Data.UserWSLocale[] oclocales = new Com.Garsavel.Webservices.Data.UserWSLocale[wsLocales.Length];
                for (int i = 0; i < oclocales.Length; ++i) {
                    oclocales[i] = (null == wsLocales[i]) ? null : wsLocales[i].getWSLocaleDataTransferObject();
                }
            
                Com.Garsavel.Webservices.Client.Ais.WSNode[] wsNodes = assets;
                Com.Garsavel.Webservices.Data.AisWSNode[] ocassets = new Com.Garsavel.Webservices.Data.AisWSNode[wsNodes.Length];
                for (int i = 0; i < ocassets.Length; ++i) {
                    ocassets[i] = (null == wsNodes[i]) ? null : wsNodes[i].getWSNodeDataTransferObject();
                }
            
                Com.Garsavel.Webservices.Client.Workflow.WSWorkflow[] wsFlows = workflows;
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow[] ocworkflows = new Com.Garsavel.Webservices.Data.WorkflowWSWorkflow[wsFlows.Length];
                for (int i = 0; i < ocworkflows.Length; ++i) {
                    ocworkflows[i] = (null == wsFlows[i]) ? null : wsFlows[i].getWSWorkflowDataTransferObject();
                }
            
                // The locales, assets and workflows arrays must all be non-null. Elements keep
                // their indices when they are converted.
                Com.Garsavel.Webservices.Data.WorkflowWSProject[] aProjectArray = service.createProjects2(this.tokenParameter, getWSProjectGroupDataTransferObject(), oclocales, ocassets, ocworkflows);
                //receiving back the processed data
                Com.Garsavel.Webservices.Client.Workflow.WSProject[] cProject = new Com.Garsavel.Webservices.Client.Workflow.WSProject[aProjectArray.Length];
                for (int i = 0; i < cProject.Length; ++i)  {
                    cProject[i] = (null == aProjectArray[i]) ? null : Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, aProjectArray[i]);
                }
                return cProject;
            }  finally {
		        this.returnWebService(services, service);
            }
        }

        /// <summary>Creates the <code>Projects</code> for specified  array of <code>Locales</code>.<p>
        /// 
        /// Throws a <code>VersantException</code> exception if all or some of the <code>Workflows</code> can not be imported.
        /// All or some of <code>Workflows</code> will be imported if:<br/> for each <code>Task</code> in the <code>workflow</code> there is a <code>com.globalsight.diplomat.base.workflow.WorkflowTemplateInfo</code>
        /// for the combination of <code>workflow</code> name and the target <code>Task</code> <code>Locale</code>.</summary>
        /// <param name="token">Secure string which is sent with each Web Service call.</param>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When there are already projects created for any of the specified locales.</exception>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject[] createProjects2_(String token, int wSProjectGroup, String[] locales, String[] assets, String[] workflows)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // This returns one wrapper for each element of the reply, in reply order, with
                // null entries preserved.
                Com.Garsavel.Webservices.Data.WorkflowWSProject[] aProjectArray = service.createProjects2_(token, wSProjectGroup, locales, assets, workflows);
                //receiving back the processed data
                Com.Garsavel.Webservices.Client.Workflow.WSProject[] cProject = new Com.Garsavel.Webservices.Client.Workflow.WSProject[aProjectArray.Length];
                for (int i = 0; i < cProject.Length; ++i)  {
                    cProject[i] = (null == aProjectArray[i]) ? null : 
                        Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, aProjectArray[i]);
                }
                return cProject;
            }  finally {
                this.returnWebService(services, service);
            }
        }

        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When there are already projects created for any of the specified locales.</exception>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject[] createProjects(Com.Garsavel.Webservices.Client.User.WSLocale[] locales, Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, Com.Garsavel.Webservices.Client.Workflow.WSWorkflow[] workflows, Com.Garsavel.Webservices.Client.Costmodel.WSCostModel[] costModels)  {
            // This overload only forwards to the virtual createProjects3.
            return createProjects3(locales, assets, workflows, costModels);
        }

        /// <summary>Creates the <code>Projects</code> for specified  array of <code>Locales</code>.<p>
        /// 
        /// Throws a <code>VersantException</code> exception if all or some of the <code>Workflows</code> can not be imported.
        /// All or some of <code>Workflows</code> will be imported if:<br/> for each <code>Task</code> in the <code>workflow</code> there is a <code>com.globalsight.diplomat.base.workflow.WorkflowTemplateInfo</code>
        /// for the combination of <code>workflow</code> name and the target <code>Task</code> <code>Locale</code>.</summary>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject[] createProjects3(Com.Garsavel.Webservices.Client.User.WSLocale[] locales, Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, Com.Garsavel.Webservices.Client.Workflow.WSWorkflow[] workflows, Com.Garsavel.Webservices.Client.Costmodel.WSCostModel[] costModels)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Client.User.WSLocale[] wsLocales = locales;
                Com.Garsavel.Webservices.Data.UserWSLocale[] oclocales = new Com.Garsavel.Webservices.Data.UserWSLocale[wsLocales.Length];
                for (int i = 0; i < oclocales.Length; ++i) {
                    oclocales[i] = (null == wsLocales[i]) ? null : wsLocales[i].getWSLocaleDataTransferObject();
                }
            
                Com.Garsavel.Webservices.Client.Ais.WSNode[] wsNodes = assets;
                Com.Garsavel.Webservices.Data.AisWSNode[] ocassets = new Com.Garsavel.Webservices.Data.AisWSNode[wsNodes.Length];
                for (int i = 0; i < ocassets.Length; ++i) {
                    ocassets[i] = (null == wsNodes[i]) ? null : wsNodes[i].getWSNodeDataTransferObject();
                }
            
                Com.Garsavel.Webservices.Client.Workflow.WSWorkflow[] wsFlows = workflows;
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow[] ocworkflows = new Com.Garsavel.Webservices.Data.WorkflowWSWorkflow[wsFlows.Length];
                for (int i = 0; i < ocworkflows.Length; ++i) {
                    ocworkflows[i] = (null == wsFlows[i]) ? null : wsFlows[i].getWSWorkflowDataTransferObject();
                }

                Com.Garsavel.Webservices.Client.Costmodel.WSCostModel[] wsCMods = costModels;
                // The costModels array must not be null, because its Length is read. Null elements
                // are sent as null at their index.
                Com.Garsavel.Webservices.Data.CostmodelWSCostModel[] occosts = new Com.Garsavel.Webservices.Data.CostmodelWSCostModel[wsCMods.Length];
                for (int i = 0; i < occosts.Length; ++i)
                    occosts[i] = (null == wsCMods[i]) ? null : wsCMods[i].getWSCostModelDataTransferObject();

                // All four arrays are sent in the caller's order. The client does not check that
                // their lengths match.
                Com.Garsavel.Webservices.Data.WorkflowWSProject[] aProjectArray = service.createProjects3(
                        this.tokenParameter, getWSProjectGroupDataTransferObject(), oclocales, ocassets, ocworkflows, occosts);
                //receiving back the processed data
                Com.Garsavel.Webservices.Client.Workflow.WSProject[] result = new Com.Garsavel.Webservices.Client.Workflow.WSProject[aProjectArray.Length];
                for (int i = 0; i < result.Length; ++i) {
                    // The result array mirrors the reply. A null reply element stays null instead
                    // of being wrapped.
                    result[i] = (null == aProjectArray[i]) ? null :
                            Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, aProjectArray[i]);
                }
                return result;
            } finally {
                this.returnWebService(services, service);
            }
        }

        /// <summary>Creates the <code>Projects</code> for specified  array of <code>Locales</code>.<p>
        /// 
        /// Throws a <code>VersantException</code> exception if all or some of the <code>Workflows</code> can not be imported.
        /// All or some of <code>Workflows</code> will be imported if:<br/> for each <code>Task</code> in the <code>workflow</code> there is a <code>com.globalsight.diplomat.base.workflow.WorkflowTemplateInfo</code>
        /// for the combination of <code>workflow</code> name and the target <code>Task</code> <code>Locale</code>.</summary>
        /// <param name="token">Secure string which is sent with each Web Service call.</param>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject[] createProjects3_(String token, int wSProjectGroup, String[] locales, String[] assets, String[] workflows, String[] costModels)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // Same as createProjects3, but the caller supplies the token, the group id and
                // string arrays, which are passed through unchanged.
                Com.Garsavel.Webservices.Data.WorkflowWSProject[] aProjectArray = service.createProjects3_(token, wSProjectGroup, locales, assets, workflows, costModels);
                //receiving back the processed data
                Com.Garsavel.Webservices.Client.Workflow.WSProject[] cProject = new Com.Garsavel.Webservices.Client.Workflow.WSProject[aProjectArray.Length];
                for (int i = 0; i < cProject.Length; ++i)  {
                    cProject[i] = (null == aProjectArray[i]) ? null : 
                        Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, aProjectArray[i]);
                }
                return cProject;
            }  finally {
                this.returnWebService(services, service);
            }
        }

        /// <summary>Creates the <code>Projects</code> for specified  array of <code>Locales</code>.<p>
        /// 
        /// Throws a <code>VersantException</code> exception if all or some of the <code>Workflows</code> can not be imported.
        /// All or some of <code>Workflows</code> will be imported if:<br/> for each <code>Task</code> in the <code>workflow</code> there is a <code>com.globalsight.diplomat.base.workflow.WorkflowTemplateInfo</code>
        /// for the combination of <code>workflow</code> name and the target <code>Task</code> <code>Locale</code>.</summary>
        /// <param name="token">Secure string which is sent with each Web Service call.</param>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When there are already projects created for any of the specified locales.</exception>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatAPIFatalException">When the AIS operation has failed. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject[] createProjects_(String token, int wSProjectGroup, String[] locales, String[] assets, String workflow)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // The single workflow string applies to the whole request. As elsewhere, the reply
                // array is read with Length without a null check.
                Com.Garsavel.Webservices.Data.WorkflowWSProject[] aProjectArray = service.createProjects_(token, wSProjectGroup, locales, assets, workflow);
                //receiving back the processed data
                Com.Garsavel.Webservices.Client.Workflow.WSProject[] cProject = new Com.Garsavel.Webservices.Client.Workflow.WSProject[aProjectArray.Length];
                for (int i = 0; i < cProject.Length; ++i) {
                    cProject[i] = (null == aProjectArray[i]) ? null :
                        Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, aProjectArray[i]);
                }
                return cProject;
            } finally {
                this.returnWebService(services, service);
            }
        }

        /// <summary>Returns the duration of this <code>WSProject</code>.</summary>
        /// <returns>the duration of this <code>WSProject</code>.</returns>
        /// <exception cref="ValidationException">When the application fails to perform calculations (for instance the original or reference asset is missing, cost module has not been found, user productivity rating has not been found, iw is unable to determine the working time, etc.)</exception>
        /// <exception cref="DiplomatAPIFatalException">When a general API call failure has occured. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual int getDuration()  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // This returns the server's integer as it is. The client does not convert it or
                // apply any unit.
                int result = service.getDuration(this.tokenParameter, getWSProjectGroupDataTransferObject());
                return result;
            }  finally {
                this.returnWebService(services, service);
            }
        }
    
        /// <summary>Returns the duration of this <code>WSProject</code>.</summary>
        /// <returns>the duration of this <code>WSProject</code>.</returns>
        /// <param name="token">Secure string which is sent with each Web Service call.</param>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatFatalException">When the application fails to perform calculations (for instance the original or reference asset is missing, cost module has not been found, user productivity rating has not been found, iw is unable to determine the working time, etc.)</exception>
        /// <exception cref="DiplomatAPIFatalException">When a general API call failure has occured. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual int getDuration_(String token, int wSProjectGroup)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // The group is identified only by the integer id passed in, not by this wrapper.
                int result = service.getDuration_(token, wSProjectGroup);
                return result;
            }  finally {
                this.returnWebService(services, service);
            }
        }
    
        /// <summary>Returns the expected duration of this <code>WSProject</code>.</summary>
        /// <returns>the expected duration of this <code>WSProject</code>.</returns>
        /// <exception cref="ValidationException">When the application fails to perform calculations.</exception>
        /// <exception cref="DiplomatAPIFatalException">When a general API call failure has occured. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual int getExpectedDuration()  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // The whole data transfer object is sent, so unsaved local edits can affect the
                // value the server computes.
                int result = service.getExpectedDuration(this.tokenParameter, getWSProjectGroupDataTransferObject());
                return result;
            }  finally {
                this.returnWebService(services, service);
            }
        }
    
        /// <summary>Returns the expected duration of this <code>WSProject</code>.</summary>
        /// <returns>the expected duration of this <code>WSProject</code>.</returns>
        /// <param name="token">Secure string which is sent with each Web Service call.</param>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatFatalException">When the application fails to perform calculations.</exception>
        /// <exception cref="DiplomatAPIFatalException">When a general API call failure has occured. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual int getExpectedDuration_(String token, int wSProjectGroup)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // The group id and token come from the caller. This instance supplies only the url
                // and the shared proxy list.
                int result = service.getExpectedDuration_(token, wSProjectGroup);
                return result;
            }  finally {
                this.returnWebService(services, service);
            }
        }
    
        /// <summary>Obtain the <code>WSProject</code> for the specified <code>Locale</code></summary>
        /// <param name="locale">the target <code>Locale</code> of the object to be obtained</param>
        /// <returns>the <code>WSProject</code> for the specified <code>Locale</code> or nul if the <code>Project</code> has not been found</returns>
        /// <exception cref="DiplomatBasicParameterException">When the specified <code>locale</code> is null of invalid.</exception>
        /// <exception cref="DiplomatAPIFatalException">When a general API call failure has occured. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject getProject(Com.Garsavel.Webservices.Client.User.WSLocale locale)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                //sending args
                Com.Garsavel.Webservices.Client.User.WSLocale wsLoc = locale;
                Com.Garsavel.Webservices.Data.UserWSLocale oclocale = null;
                // A null locale is sent as null, and the server decides how to handle it.
                oclocale = (null == wsLoc) ? null : wsLoc.getWSLocaleDataTransferObject();

                Com.Garsavel.Webservices.Data.WorkflowWSProject aProject = service.getProject(this.tokenParameter, getWSProjectGroupDataTransferObject(), oclocale);
                //receiving back the processed data
                Com.Garsavel.Webservices.Client.Workflow.WSProject cProject = null;
                // A null reply becomes null, so callers must check for null before using the
                // project.
                cProject = (null == aProject) ? null : Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, aProject);
                return cProject;
            } finally {
                this.returnWebService(services, service);
            }
        }
    
        /// <summary>Obtain the <code>WSProject</code> for the specified <code>Locale</code></summary>
        /// <param name="token">Secure string which is sent with each Web Service call.</param>
        /// <param name="locale">the target <code>Locale</code> of the object to be obtained</param>
        /// <returns>the <code>WSProject</code> for the specified <code>Locale</code> or nul if the <code>Project</code> has not been found</returns>
        /// <exception cref="com.globalsight.ling.docproc.DiplomatBasicParameterException">When the specified <code>locale</code> is null of invalid.</exception>
        /// <exception cref="DiplomatAPIFatalException">When a general API call failure has occured. The exception message contains the details.</exception>
        /// <exception cref="VersantException">When a critical error occured that may affect Web Services API functionality. The exception message contains the details.</exception>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProject getProject_(String token, int wSProjectGroup, String locale)  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // The locale string is passed through unchanged. A null reply returns null, not an
                // exception.
                Com.Garsavel.Webservices.Data.WorkflowWSProject aProject = service.getProject_(token, wSProjectGroup, locale);
                //receiving back the processed data
                Com.Garsavel.Webservices.Client.Workflow.WSProject cProject = null;
                cProject = (null == aProject) ? null : Com.Garsavel.Webservices.Client.Workflow.WSProject.createWSProject(this, aProject);
                return cProject;
            } finally {
                this.returnWebService(services, service);
            }
        }

        /// <summary>
        /// This is the only method in the class that sends property edits on their own. Setters
        /// change only the local data transfer object.
        /// </summary>
        public virtual void update()  {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService service = (Com.Garsavel.Webservices.Data.WorkflowWSProjectGroupService) getWebService(services, url);
            try {
                // The full local data transfer object is sent, so every field, including ones not
                // edited, goes with the request.
                service.update(this.tokenParameter, getWSProjectGroupDataTransferObject());
            } finally {
        		this.returnWebService(services, service);
            }
        }
    }
}
