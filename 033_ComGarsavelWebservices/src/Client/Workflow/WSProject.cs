/*
 * Wraps one workflow-project data record and mirrors a remote project web service on the client
 * side. Property getters and setters only read and write the local data transfer object held in
 * the inherited dataTransferObject field, and nothing reaches the server until update() sends it.
 * Every remote method follows the same pattern. It borrows a proxy from the static services list
 * via getWebService(services, url), converts any client wrappers to their data objects, and makes
 * one call. It then wraps the returned data objects with this instance as their parent, and hands
 * the proxy back in a finally block. Most operations come in two forms: one sends tokenParameter
 * with this object's whole record, and an underscore-suffixed twin takes an explicit token, an
 * integer project id and string ids instead.
 */
using System;
using System.Collections;
using Microsoft.Web.Services2;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Description;

namespace Com.Garsavel.Webservices.Client.Workflow {
    /// <summary>
    /// Client-side handle for one project. The inherited url and tokenParameter pick the endpoint
    /// and the credential for every remote call. The data object behind it is the state that
    /// Equals, GetHashCode and update() all work from.
    /// </summary>
    public class WSProject : WSObject {
        /// <summary>
        /// One pool for every WSProject instance, because it is static. Each remote method takes a
        /// proxy out with getWebService and puts it back with returnWebService in a finally block,
        /// so a proxy is handed back even when the remote call throws.
        /// </summary>
        private static System.Collections.IList services = new System.Collections.ArrayList();
        /// <summary>
        /// Project status codes 0 through 5. They are static readonly rather than const, so they
        /// are read at run time and cannot be used as case labels in a switch statement.
        /// </summary>
        public static readonly int STATUS_ANY = 0;
        public static readonly int STATUS_NOT_STARTED = 1;
        public static readonly int STATUS_ACTIVE = 2;
        public static readonly int STATUS_COMPLETED = 3;
        public static readonly int STATUS_PARTIALLY_COMPLETED = 4;
        public static readonly int STATUS_CANCELED = 5;
        /// <summary>
        /// Names of the properties that identify a project. IsIdentifierProperty matches against
        /// this list, which holds the single entry "getId".
        /// </summary>
        private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[] { "getId" });

        /// <summary>
        /// Starts a detached project with an empty data object. It goes through the base's
        /// parameterless constructor, so no parent WSObject is passed along.
        /// </summary>
        public WSProject() {
            dataTransferObject = new Com.Garsavel.Webservices.Data.WorkflowWSProject();
        }

        /// <summary>
        /// Builds a new, empty project record tied to an existing client object, which is passed to
        /// the base constructor.
        /// </summary>
        public WSProject(WSObject wSObject)
            : base(wSObject, new Com.Garsavel.Webservices.Data.WorkflowWSProject()) {
        }

        /// <summary>
        /// Wraps an existing data object. The object must really be a WorkflowWSProject, or every
        /// later property access fails at the cast in getWSProjectDataTransferObject.
        /// </summary>
        public WSProject(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
            : base(wSObject, dataObject) {
        }

        /// <summary>
        /// Typed view of the inherited data field. It throws InvalidCastException if the field
        /// holds some other data type. It returns the stored reference itself, so changes made
        /// through it change this project's pending state.
        /// </summary>
        public Com.Garsavel.Webservices.Data.WorkflowWSProject getWSProjectDataTransferObject() {
            return (Com.Garsavel.Webservices.Data.WorkflowWSProject)dataTransferObject;
        }

        /// <summary>
        /// Null-safe factory used when a service response may hold no project. A null data object
        /// gives a null wrapper instead of a wrapper around nothing.
        /// </summary>
        public static WSProject createWSProject(WSObject wSObject, Com.Garsavel.Webservices.Data.WorkflowWSProject wSProject) {
            if (wSProject == null) {
                return null;
            }
            else {
                return new WSProject(wSObject, (Com.Garsavel.Webservices.Data.WSObject)wSProject);
            }
        }

        /// <summary>
        /// Called by the base pooling logic when it needs a fresh proxy for this service. It
        /// returns the general SOAP client type so the base class can hold proxies of any service.
        /// </summary>
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = new Com.Garsavel.Webservices.Data.WorkflowWSProjectService();
            // The service name is appended to the configured base address. A base of "X" therefore
            // produces "X/WorkflowWSProject", so the configured url must not already end with a
            // slash or the service name.
            webService.Url = url + "/WorkflowWSProject";
            return webService;
        }

        /// <summary>
        /// Two projects are equal when they are the same runtime type and their data objects carry
        /// the same id. Other fields such as name or status are ignored.
        /// </summary>
        public override bool Equals(object o) {
            if (this == o) {
                return true;
            }
            // Exact type comparison, so a subclass instance is never equal to a plain WSProject,
            // even when the ids match.
            if (o == null || !GetType().Equals(o.GetType())) {
                return false;
            }

            Com.Garsavel.Webservices.Data.WorkflowWSProject id = getWSProjectDataTransferObject();
            Com.Garsavel.Webservices.Data.WorkflowWSProject id1 = ((WSProject)o).getWSProjectDataTransferObject();
            // A missing data object on either side makes the projects unequal, even if both are
            // missing. The only exception is the same reference, which the first check already
            // caught.
            if (id == null || id1 == null) {
                return false;
            }

            // The id is compared by value. For example, two separately fetched wrappers for
            // project 7 compare equal.
            if (!id.id.Equals(id1.id)) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hash uses only the id, which matches Equals: equal projects share an id and so share a
        /// hash.
        /// </summary>
        public override int GetHashCode() {
            int hash = 1;
            Com.Garsavel.Webservices.Data.WorkflowWSProject data = getWSProjectDataTransferObject();
            // No data object gives 0. This does not conflict with Equals, which treats such
            // projects as unequal to everything but themselves.
            if (data == null) {
                return 0;
            }

            // Starts from 1, so the result is 31 + id. For id 7 this gives 38. Near int.MaxValue
            // the sum wraps around in the default unchecked context rather than throwing.
            hash = 31 * hash + data.id;

            return hash;
        }

        /// <summary>
        /// Exact, case-sensitive lookup in IDENTIFIERS, so only the string "getId" returns true.
        /// </summary>
        public override bool IsIdentifierProperty(string name) {
            return IDENTIFIERS.Contains(name);
        }

        /// <summary>
        /// Reads and writes the integer status held locally. Setting it changes nothing on the
        /// server until update() is called.
        /// </summary>
        public int getStatus {
            get {
                int retValue = getWSProjectDataTransferObject().status;
                return retValue;
            }
            set {
                getWSProjectDataTransferObject().status = value;
            }
        }

        /// <summary>
        /// Builds a new WSProjectType wrapper on every read, with this project as its parent. Two
        /// reads therefore give two distinct wrapper objects around the same stored data.
        /// </summary>
        public WSProjectType getProjectType {
            get {
                Com.Garsavel.Webservices.Data.WorkflowWSProjectType value = getWSProjectDataTransferObject().projectType;
                if (value == null) {
                    return null;
                }
                else {
                    WSProjectType retValue = null;
                    // value is already known to be non-null here, so this always takes the
                    // createWSProjectType branch.
                    retValue = value == null ? null : WSProjectType.createWSProjectType(this, value);
                    return retValue;
                }
            }
            // Stores the data object of the given wrapper, or null to clear the field. Like every
            // setter here, it only changes local state until update() sends it.
            set {
                WSProjectType value1 = value;
                Com.Garsavel.Webservices.Data.WorkflowWSProjectType data = null;
                data = value1 == null ? null : value1.getWSProjectTypeDataTransferObject();
                getWSProjectDataTransferObject().projectType = data;
            }
        }

        /// <summary>
        /// DateTime is a value type, so this never yields null. An unset field reads as whatever
        /// the data object holds.
        /// </summary>
        public DateTime getCompletionDate {
            get {
                DateTime retValue = getWSProjectDataTransferObject().completionDate;
                return retValue;
            }
            set {
                getWSProjectDataTransferObject().completionDate = value;
            }
        }

        /// <summary>
        /// Source locale of the project. A wrapper is created on each read, and a null locale stays
        /// null in both directions.
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSLocale getSourceLocale {
            get {
                Com.Garsavel.Webservices.Data.UserWSLocale value = getWSProjectDataTransferObject().sourceLocale;
                if (value == null) {
                    return null;
                }
                else {
                    Com.Garsavel.Webservices.Client.User.WSLocale retValue = null;
                    retValue = value == null ? null : Com.Garsavel.Webservices.Client.User.WSLocale.createWSLocale(this, value);
                    return retValue;
                }
            }
            // Unwraps the client locale to its data object before storing it. Passing null clears
            // the source locale locally.
            set {
                Com.Garsavel.Webservices.Client.User.WSLocale value1 = value;
                Com.Garsavel.Webservices.Data.UserWSLocale data = null;
                data = value1 == null ? null : value1.getWSLocaleDataTransferObject();
                getWSProjectDataTransferObject().sourceLocale = data;
            }
        }

        /// <summary>
        /// Plain pass-through of the description string. Null is stored as given.
        /// </summary>
        public string getDescription {
            get {
                string retValue = getWSProjectDataTransferObject().description;
                return retValue;
            }
            set {
                getWSProjectDataTransferObject().description = value;
            }
        }

        /// <summary>
        /// Target locale. It follows the same wrap-on-read and unwrap-on-write rules as the source
        /// locale, but uses its own field.
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSLocale getTargetLocale {
            get {
                Com.Garsavel.Webservices.Data.UserWSLocale value = getWSProjectDataTransferObject().targetLocale;
                if (value == null) {
                    return null;
                }
                else {
                    Com.Garsavel.Webservices.Client.User.WSLocale retValue = null;
                    retValue = value == null ? null : Com.Garsavel.Webservices.Client.User.WSLocale.createWSLocale(this, value);
                    return retValue;
                }
            }
            set {
                Com.Garsavel.Webservices.Client.User.WSLocale value1 = value;
                Com.Garsavel.Webservices.Data.UserWSLocale data = null;
                data = value1 == null ? null : value1.getWSLocaleDataTransferObject();
                getWSProjectDataTransferObject().targetLocale = data;
            }
        }

        /// <summary>
        /// Quote linked to the project. A null data quote gives a null wrapper, and any other value
        /// gives a new WSQuote parented to this project.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Quote.WSQuote getQuote {
            get {
                Com.Garsavel.Webservices.Data.QuoteWSQuote value = getWSProjectDataTransferObject().quote;
                if (value == null) {
                    return null;
                }
                else {
                    Com.Garsavel.Webservices.Client.Quote.WSQuote retValue = null;
                    retValue = value == null ? null : Com.Garsavel.Webservices.Client.Quote.WSQuote.createWSQuote(this, value);
                    return retValue;
                }
            }
            // Stores the quote's data object, or null, in the local record.
            set {
                Com.Garsavel.Webservices.Client.Quote.WSQuote value1 = value;
                Com.Garsavel.Webservices.Data.QuoteWSQuote data = null;
                data = value1 == null ? null : value1.getWSQuoteDataTransferObject();
                getWSProjectDataTransferObject().quote = data;
            }
        }

        /// <summary>
        /// Due date, stored locally as given.
        /// </summary>
        public DateTime getDueDate {
            get {
                DateTime retValue = getWSProjectDataTransferObject().dueDate;
                return retValue;
            }
            set {
                getWSProjectDataTransferObject().dueDate = value;
            }
        }

        /// <summary>
        /// A third locale field, separate from source and target. It uses the same conversion
        /// rules.
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSLocale getLocale {
            get {
                Com.Garsavel.Webservices.Data.UserWSLocale value = getWSProjectDataTransferObject().locale;
                if (value == null) {
                    return null;
                }
                else {
                    Com.Garsavel.Webservices.Client.User.WSLocale retValue = null;
                    retValue = value == null ? null : Com.Garsavel.Webservices.Client.User.WSLocale.createWSLocale(this, value);
                    return retValue;
                }
            }
            set {
                Com.Garsavel.Webservices.Client.User.WSLocale value1 = value;
                Com.Garsavel.Webservices.Data.UserWSLocale data = null;
                data = value1 == null ? null : value1.getWSLocaleDataTransferObject();
                getWSProjectDataTransferObject().locale = data;
            }
        }

        /// <summary>
        /// Unlike getStatus, this returns the service's own status data type directly, with no
        /// client wrapper around it.
        /// </summary>
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectStatus getProjectStatus {
            get {
                return getWSProjectDataTransferObject().projectStatus;
            }
            set {
                getWSProjectDataTransferObject().projectStatus = value;
            }
        }

        /// <summary>
        /// Project name, read from and written to the local record only.
        /// </summary>
        public string getName {
            get {
                string retValue = getWSProjectDataTransferObject().name;
                return retValue;
            }
            set {
                getWSProjectDataTransferObject().name = value;
            }
        }

        /// <summary>
        /// Creating user. On read the data user is wrapped as a WSUser parented to this project,
        /// and on write it is unwrapped back.
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSUser getCreator {
            get {
                Com.Garsavel.Webservices.Data.UserWSUser value = getWSProjectDataTransferObject().creator;
                if (value == null) {
                    return null;
                }
                else {
                    Com.Garsavel.Webservices.Client.User.WSUser retValue = null;
                    retValue = value == null ? null : Com.Garsavel.Webservices.Client.User.WSUser.createWSUser(this, value);
                    return retValue;
                }
            }
            set {
                Com.Garsavel.Webservices.Client.User.WSUser value1 = value;
                Com.Garsavel.Webservices.Data.UserWSUser data = null;
                data = value1 == null ? null : value1.getWSUserDataTransferObject();
                getWSProjectDataTransferObject().creator = data;
            }
        }

        /// <summary>
        /// Client organisation. A null value maps to null in both directions, and anything else is
        /// wrapped or unwrapped.
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSClient getClient {
            get {
                Com.Garsavel.Webservices.Data.UserWSClient value = getWSProjectDataTransferObject().client;
                if (value == null) {
                    return null;
                }
                else {
                    Com.Garsavel.Webservices.Client.User.WSClient retValue = null;
                    retValue = value == null ? null : Com.Garsavel.Webservices.Client.User.WSClient.createWSClient(this, value);
                    return retValue;
                }
            }
            set {
                Com.Garsavel.Webservices.Client.User.WSClient value1 = value;
                Com.Garsavel.Webservices.Data.UserWSClient data = null;
                data = value1 == null ? null : value1.getWSClientDataTransferObject();
                getWSProjectDataTransferObject().client = data;
            }
        }

        /// <summary>
        /// Creation date, held locally like the other dates.
        /// </summary>
        public DateTime getCreationDate {
            get {
                DateTime retValue = getWSProjectDataTransferObject().creationDate;
                return retValue;
            }
            set {
                getWSProjectDataTransferObject().creationDate = value;
            }
        }

        /// <summary>
        /// Returns the stored array reference itself, so changing its elements changes the record
        /// that update() will send. Compare getAttribute, which asks the server for a single value.
        /// </summary>
        public string[] getAttributes {
            get {
                string[] retValue = getWSProjectDataTransferObject().attributes;
                return retValue;
            }
            set {
                getWSProjectDataTransferObject().attributes = value;
            }
        }

        /// <summary>
        /// Workgroup of the project. It is wrapped on each read and unwrapped on write.
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSWorkgroup getWorkgroup {
            get {
                Com.Garsavel.Webservices.Data.UserWSWorkgroup value = getWSProjectDataTransferObject().workgroup;
                if (value == null) {
                    return null;
                }
                else {
                    Com.Garsavel.Webservices.Client.User.WSWorkgroup retValue = null;
                    retValue = value == null ? null : Com.Garsavel.Webservices.Client.User.WSWorkgroup.createWSWorkgroup(this, value);
                    return retValue;
                }
            }
            set {
                Com.Garsavel.Webservices.Client.User.WSWorkgroup value1 = value;
                Com.Garsavel.Webservices.Data.UserWSWorkgroup data = null;
                data = value1 == null ? null : value1.getWSWorkgroupDataTransferObject();
                getWSProjectDataTransferObject().workgroup = data;
            }
        }

        /// <summary>
        /// Asks the server to add a task to this project, sending the whole local record as the
        /// project argument. A null task is passed on as a null data object.
        /// </summary>
        public virtual void addTask(WSTask task) {
            // The cast relies on createWebService having produced the pooled proxy for this class.
            // A proxy of another type in the pool would throw here.
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                WSTask value = task;
                Com.Garsavel.Webservices.Data.WorkflowWSTask data = null;
                data = value == null ? null : value.getWSTaskDataTransferObject();
                // Sends the local record as it stands now. Unsaved property changes travel along
                // with it, but this call does not save them.
                webService.addTask(tokenParameter, getWSProjectDataTransferObject(), data);
            }
            finally {
                // Returning the proxy in a finally block keeps the pool stocked even when the call
                // or the conversion throws.
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based twin of addTask. Only the explicit token and integer ids are sent, so this
        /// object's own record and tokenParameter are not used. Only the url matters, to choose the
        /// proxy.
        /// </summary>
        public virtual void addTask_(string token, int wSProject, int task) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.addTask_(token, wSProject, task);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Adds several tasks in one call. The converted array keeps the same length and order, and
        /// null entries stay null at the same index.
        /// </summary>
        public virtual void addTasks(WSTask[] tasks) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                WSTask[] value = tasks;
                // A null tasks array throws here, before any remote call is made. The finally
                // block still returns the proxy.
                Com.Garsavel.Webservices.Data.WorkflowWSTask[] data = new Com.Garsavel.Webservices.Data.WorkflowWSTask[value.Length];
                for (int i = 0; i < data.Length; i++) {
                    data[i] = value[i] == null ? null : value[i].getWSTaskDataTransferObject();
                }

                webService.addTasks(tokenParameter, getWSProjectDataTransferObject(), data);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based batch add. The integer array goes to the service as given.
        /// </summary>
        public virtual void addTasks_(string token, int wSProject, int[] tasks) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.addTasks_(token, wSProject, tasks);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Cancels the project on the server without a comment, identifying it by the local record.
        /// </summary>
        public virtual void cancel() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.cancel(tokenParameter, getWSProjectDataTransferObject());
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// This overload forwards to cancel2, the name used for the comment-taking service
        /// operation.
        /// </summary>
        public virtual void cancel(string userComment) {
            cancel2(userComment);
        }

        /// <summary>
        /// Cancels with a user comment that is passed through unchanged, including null.
        /// </summary>
        public virtual void cancel2(string userComment) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.cancel2(tokenParameter, getWSProjectDataTransferObject(), userComment);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based cancel with a comment. It does not read this object's state.
        /// </summary>
        public virtual void cancel2_(string token, int wSProject, string userComment) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.cancel2_(token, wSProject, userComment);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based cancel without a comment.
        /// </summary>
        public virtual void cancel_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.cancel_(token, wSProject);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Creates one task on the server for one asset under one workflow. Either argument may be
        /// null and is sent as null.
        /// </summary>
        public virtual WSTask createTask(Com.Garsavel.Webservices.Client.Ais.WSNode asset, WSWorkflow workflow) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Client.Ais.WSNode value = asset;
                Com.Garsavel.Webservices.Data.AisWSNode data = null;
                data = value == null ? null : value.getWSNodeDataTransferObject();

                WSWorkflow value1 = workflow;
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow data1 = null;
                data1 = value1 == null ? null : value1.getWSWorkflowDataTransferObject();

                // The new task comes back as a data object. It is wrapped with this project as
                // parent so later calls on the task can go through the same connection settings.
                Com.Garsavel.Webservices.Data.WorkflowWSTask retValue = webService.createTask(tokenParameter, getWSProjectDataTransferObject(), data, data1);
                WSTask retValue1 = null;
                // A null reply from the service gives a null task rather than a wrapper around
                // nothing.
                retValue1 = retValue == null ? null : WSTask.createWSTask(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based variant. The asset and workflow are identified by strings, not client objects.
        /// </summary>
        public virtual WSTask createTask_(string token, int wSProject, string asset, string workflow) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.WorkflowWSTask retValue = webService.createTask_(token, wSProject, asset, workflow);
                WSTask retValue1 = null;
                retValue1 = retValue == null ? null : WSTask.createWSTask(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Creates one task per asset, all using the same workflow.
        /// </summary>
        public virtual WSTask[] createTasks(Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, WSWorkflow workflow) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Client.Ais.WSNode[] value1 = assets;
                // A null assets array throws before the call. Null entries are kept as nulls at
                // the same index.
                Com.Garsavel.Webservices.Data.AisWSNode[] data1 = new Com.Garsavel.Webservices.Data.AisWSNode[value1.Length];
                for (int i = 0; i < data1.Length; i++) {
                    data1[i] = value1[i] == null ? null : value1[i].getWSNodeDataTransferObject();
                }

                WSWorkflow value2 = workflow;
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow data2 = null;
                data2 = value2 == null ? null : value2.getWSWorkflowDataTransferObject();

                // Reads retValue.Length right after the call, so the service has to return an
                // array. An empty array gives an empty result.
                Com.Garsavel.Webservices.Data.WorkflowWSTask[] retValue = webService.createTasks(tokenParameter, getWSProjectDataTransferObject(), data1, data2);
                // Each returned task is wrapped in place, so results stay index-aligned with the
                // service's reply.
                WSTask[] retValue1 = new WSTask[retValue.Length];
                for (int i = 0; i < retValue1.Length; i++) {
                    retValue1[i] = retValue[i] == null ? null : WSTask.createWSTask(this, retValue[i]);
                }

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Overload that takes a workflow per asset. It simply forwards to createTasks2.
        /// </summary>
        public virtual WSTask[] createTasks(Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, WSWorkflow[] workflows) {
            return createTasks2(assets, workflows);
        }

        /// <summary>
        /// Pairs assets and workflows as two parallel arrays. Both are converted element by
        /// element, and their lengths are sent as they are, without any check here that they match.
        /// </summary>
        public virtual WSTask[] createTasks2(Com.Garsavel.Webservices.Client.Ais.WSNode[] assets, WSWorkflow[] workflows) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Client.Ais.WSNode[] value1 = assets;
                Com.Garsavel.Webservices.Data.AisWSNode[] data1 = new Com.Garsavel.Webservices.Data.AisWSNode[value1.Length];
                for (int i = 0; i < data1.Length; i++) {
                    data1[i] = value1[i] == null ? null : value1[i].getWSNodeDataTransferObject();
                }

                WSWorkflow[] value2 = workflows;
                // A null workflows array throws here, after the assets have already been converted
                // but still before any remote call.
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow[] data2 = new Com.Garsavel.Webservices.Data.WorkflowWSWorkflow[value2.Length];
                for (int i = 0; i < data2.Length; i++) {
                    data2[i] = value2[i] == null ? null : value2[i].getWSWorkflowDataTransferObject();
                }

                // The per-asset workflow operation is a separate service call, createTasks2, not
                // an overload of createTasks.
                Com.Garsavel.Webservices.Data.WorkflowWSTask[] retValue = webService.createTasks2(tokenParameter, getWSProjectDataTransferObject(), data1, data2);
                WSTask[] retValue1 = new WSTask[retValue.Length];
                for (int i = 0; i < retValue1.Length; i++) {
                    retValue1[i] = retValue[i] == null ? null : WSTask.createWSTask(this, retValue[i]);
                }

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based parallel-array variant. The asset and workflow ids are sent as strings, and the
        /// returned tasks are wrapped one by one.
        /// </summary>
        public virtual WSTask[] createTasks2_(string token, int wSProject, string[] assets, string[] workflows) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.WorkflowWSTask[] retValue = webService.createTasks2_(token, wSProject, assets, workflows);
                WSTask[] retValue1 = new WSTask[retValue.Length];
                for (int i = 0; i < retValue1.Length; i++) {
                    retValue1[i] = retValue[i] == null ? null : WSTask.createWSTask(this, retValue[i]);
                }

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based variant that uses one workflow id for every asset id.
        /// </summary>
        public virtual WSTask[] createTasks_(string token, int wSProject, string[] assets, string workflow) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.WorkflowWSTask[] retValue = webService.createTasks_(token, wSProject, assets, workflow);
                WSTask[] retValue1 = new WSTask[retValue.Length];
                for (int i = 0; i < retValue1.Length; i++) {
                    retValue1[i] = retValue[i] == null ? null : WSTask.createWSTask(this, retValue[i]);
                }

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Fetches the project's active tasks from the server. Each one gets a new wrapper parented
        /// to this project.
        /// </summary>
        public virtual WSTask[] getActiveTasks() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.WorkflowWSTask[] retValue = webService.getActiveTasks(tokenParameter, getWSProjectDataTransferObject());
                WSTask[] retValue1 = new WSTask[retValue.Length];
                for (int i = 0; i < retValue1.Length; i++) {
                    retValue1[i] = retValue[i] == null ? null : WSTask.createWSTask(this, retValue[i]);
                }

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based fetch of the active tasks. The wrappers are still parented to this instance,
        /// even though the project id comes from the argument.
        /// </summary>
        public virtual WSTask[] getActiveTasks_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.WorkflowWSTask[] retValue = webService.getActiveTasks_(token, wSProject);
                WSTask[] retValue1 = new WSTask[retValue.Length];
                for (int i = 0; i < retValue1.Length; i++) {
                    retValue1[i] = retValue[i] == null ? null : WSTask.createWSTask(this, retValue[i]);
                }

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Reads the project's adjustment value from the server, not from the local record.
        /// </summary>
        public virtual double getAdjustment() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                double retValue = webService.getAdjustment(tokenParameter, getWSProjectDataTransferObject());
                return retValue;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based read of the adjustment value.
        /// </summary>
        public virtual double getAdjustment_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                double retValue = webService.getAdjustment_(token, wSProject);
                return retValue;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Asks the server for one named attribute. The locally cached getAttributes array is not
        /// consulted.
        /// </summary>
        public virtual string getAttribute(string attributeName) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                string retValue = webService.getAttribute(tokenParameter, getWSProjectDataTransferObject(), attributeName);
                return retValue;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Fetches the cost model from the server and wraps it. A null reply gives null.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Costmodel.WSCostModel getCostModel() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.CostmodelWSCostModel retValue = webService.getCostModel(tokenParameter, getWSProjectDataTransferObject());
                Com.Garsavel.Webservices.Client.Costmodel.WSCostModel retValue1 = null;
                retValue1 = retValue == null ? null : Com.Garsavel.Webservices.Client.Costmodel.WSCostModel.createWSCostModel(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based cost model fetch.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Costmodel.WSCostModel getCostModel_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.CostmodelWSCostModel retValue = webService.getCostModel_(token, wSProject);
                Com.Garsavel.Webservices.Client.Costmodel.WSCostModel retValue1 = null;
                retValue1 = retValue == null ? null : Com.Garsavel.Webservices.Client.Costmodel.WSCostModel.createWSCostModel(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Customer notes are only available through the server. They have no local property.
        /// </summary>
        public virtual string getCustomerNotes() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                string retValue = webService.getCustomerNotes(tokenParameter, getWSProjectDataTransferObject());
                return retValue;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based read of the customer notes.
        /// </summary>
        public virtual string getCustomerNotes_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                string retValue = webService.getCustomerNotes_(token, wSProject);
                return retValue;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Duration as computed by the server, returned as an integer.
        /// </summary>
        public virtual int getDuration() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                int retValue = webService.getDuration(tokenParameter, getWSProjectDataTransferObject());
                return retValue;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based read of the duration.
        /// </summary>
        public virtual int getDuration_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                int retValue = webService.getDuration_(token, wSProject);
                return retValue;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Expected duration from the server. It is a separate call from getDuration.
        /// </summary>
        public virtual int getExpectedDuration() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                int retValue = webService.getExpectedDuration(tokenParameter, getWSProjectDataTransferObject());
                return retValue;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based read of the expected duration.
        /// </summary>
        public virtual int getExpectedDuration_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                int retValue = webService.getExpectedDuration_(token, wSProject);
                return retValue;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Group the project belongs to, wrapped on return. A null reply gives null.
        /// </summary>
        public virtual WSProjectGroup getProjectGroup() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup retValue = webService.getProjectGroup(tokenParameter, getWSProjectDataTransferObject());
                WSProjectGroup retValue1 = null;
                retValue1 = retValue == null ? null : WSProjectGroup.createWSProjectGroup(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based read of the project group.
        /// </summary>
        public virtual WSProjectGroup getProjectGroup_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup retValue = webService.getProjectGroup_(token, wSProject);
                WSProjectGroup retValue1 = null;
                retValue1 = retValue == null ? null : WSProjectGroup.createWSProjectGroup(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Aggregate translation scope of the project, fetched from the server and wrapped.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope getProjectScope() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope retValue = webService.getProjectScope(tokenParameter, getWSProjectDataTransferObject());
                Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope retValue1 = null;
                retValue1 = retValue == null ? null : Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope.createWSAggregateTranslationScope(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based read of the scope.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope getProjectScope_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope retValue = webService.getProjectScope_(token, wSProject);
                Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope retValue1 = null;
                retValue1 = retValue == null ? null : Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope.createWSAggregateTranslationScope(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Returns a WSQualityModel. The matching writer is setQualityModel, not setReviewModel.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Review.WSQualityModel getReviewModel() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.ReviewWSQualityModel retValue = webService.getReviewModel(tokenParameter, getWSProjectDataTransferObject());
                Com.Garsavel.Webservices.Client.Review.WSQualityModel retValue1 = null;
                retValue1 = retValue == null ? null : Com.Garsavel.Webservices.Client.Review.WSQualityModel.createWSQualityModel(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based read of the review model.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Review.WSQualityModel getReviewModel_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.ReviewWSQualityModel retValue = webService.getReviewModel_(token, wSProject);
                Com.Garsavel.Webservices.Client.Review.WSQualityModel retValue1 = null;
                retValue1 = retValue == null ? null : Com.Garsavel.Webservices.Client.Review.WSQualityModel.createWSQualityModel(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Scoping configuration for the project, wrapped on return.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Scoping.WSScopingConfiguration getScopingConfiguration() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration retValue = webService.getScopingConfiguration(tokenParameter, getWSProjectDataTransferObject());
                Com.Garsavel.Webservices.Client.Scoping.WSScopingConfiguration retValue1 = null;
                retValue1 = retValue == null ? null : Com.Garsavel.Webservices.Client.Scoping.WSScopingConfiguration.createWSScopingConfiguration(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based read of the scoping configuration.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Scoping.WSScopingConfiguration getScopingConfiguration_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration retValue = webService.getScopingConfiguration_(token, wSProject);
                Com.Garsavel.Webservices.Client.Scoping.WSScopingConfiguration retValue1 = null;
                retValue1 = retValue == null ? null : Com.Garsavel.Webservices.Client.Scoping.WSScopingConfiguration.createWSScopingConfiguration(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// All tasks of the project, unlike getActiveTasks. The result has the same length and
        /// order as the service's reply.
        /// </summary>
        public virtual WSTask[] getTasks() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.WorkflowWSTask[] retValue = webService.getTasks(tokenParameter, getWSProjectDataTransferObject());
                WSTask[] retValue1 = new WSTask[retValue.Length];
                for (int i = 0; i < retValue1.Length; i++) {
                    retValue1[i] = retValue[i] == null ? null : WSTask.createWSTask(this, retValue[i]);
                }

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based read of all tasks.
        /// </summary>
        public virtual WSTask[] getTasks_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.WorkflowWSTask[] retValue = webService.getTasks_(token, wSProject);
                WSTask[] retValue1 = new WSTask[retValue.Length];
                for (int i = 0; i < retValue1.Length; i++) {
                    retValue1[i] = retValue[i] == null ? null : WSTask.createWSTask(this, retValue[i]);
                }

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Translation progress snapshot from the server. It is wrapped with this project as
        /// parent.
        /// </summary>
        public virtual WSProjectTranslationProgress getTranslationProgress() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.WorkflowWSProjectTranslationProgress retValue = webService.getTranslationProgress(tokenParameter, getWSProjectDataTransferObject());
                WSProjectTranslationProgress retValue1 = null;
                retValue1 = retValue == null ? null : WSProjectTranslationProgress.createWSProjectTranslationProgress(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based read of the translation progress.
        /// </summary>
        public virtual WSProjectTranslationProgress getTranslationProgress_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.WorkflowWSProjectTranslationProgress retValue = webService.getTranslationProgress_(token, wSProject);
                WSProjectTranslationProgress retValue1 = null;
                retValue1 = retValue == null ? null : WSProjectTranslationProgress.createWSProjectTranslationProgress(this, retValue);

                return retValue1;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Vendor notes, read from the server only.
        /// </summary>
        public virtual string getVendorNotes() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                string retValue = webService.getVendorNotes(tokenParameter, getWSProjectDataTransferObject());
                return retValue;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based read of the vendor notes.
        /// </summary>
        public virtual string getVendorNotes_(string token, int wSProject) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                string retValue = webService.getVendorNotes_(token, wSProject);
                return retValue;
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Writes the adjustment straight to the server. No local field changes.
        /// </summary>
        public virtual void setAdjustment(double adjustment) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.setAdjustment(tokenParameter, getWSProjectDataTransferObject(), adjustment);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based write of the adjustment.
        /// </summary>
        public virtual void setAdjustment_(string token, int wSProject, double adjustment) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.setAdjustment_(token, wSProject, adjustment);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Sets one named attribute on the server. The local attributes array is not updated, so it
        /// can differ from the server until the record is fetched again.
        /// </summary>
        public virtual void setAttribute(string attributeName, string attributeValue) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.setAttribute(tokenParameter, getWSProjectDataTransferObject(), attributeName, attributeValue);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Sends the cost model's data object, or null, as the project's cost model.
        /// </summary>
        public virtual void setCostModel(Com.Garsavel.Webservices.Client.Costmodel.WSCostModel costModel) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Client.Costmodel.WSCostModel value = costModel;
                Com.Garsavel.Webservices.Data.CostmodelWSCostModel data = null;
                data = value == null ? null : value.getWSCostModelDataTransferObject();

                webService.setCostModel(tokenParameter, getWSProjectDataTransferObject(), data);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based variant. The cost model is named by a string id.
        /// </summary>
        public virtual void setCostModel_(string token, int wSProject, string costModel) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.setCostModel_(token, wSProject, costModel);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Writes the customer notes on the server.
        /// </summary>
        public virtual void setCustomerNotes(string customerNotes) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.setCustomerNotes(tokenParameter, getWSProjectDataTransferObject(), customerNotes);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based write of the customer notes.
        /// </summary>
        public virtual void setCustomerNotes_(string token, int wSProject, string customerNotes) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.setCustomerNotes_(token, wSProject, customerNotes);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Attaches a file and records it under an attribute name. attachedFile is used both for
        /// the attachment and as the value sent in the call.
        /// </summary>
        public virtual void setFileAttribute(string name, string attachedFile) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                // The file is added to the very proxy that then makes the setFileAttribute call.
                // The two steps must stay in this order and share this borrowed instance.
                addAttachment(attachedFile, webService);
                webService.setFileAttribute(tokenParameter, getWSProjectDataTransferObject(), name, attachedFile);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Sets the project's quality model, which getReviewModel reads back. A null model is sent
        /// as null.
        /// </summary>
        public virtual void setQualityModel(Com.Garsavel.Webservices.Client.Review.WSQualityModel reviewModel) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Client.Review.WSQualityModel value = reviewModel;
                Com.Garsavel.Webservices.Data.ReviewWSQualityModel data = null;
                data = value == null ? null : value.getWSQualityModelDataTransferObject();

                webService.setQualityModel(tokenParameter, getWSProjectDataTransferObject(), data);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based variant. The quality model is named by a string id.
        /// </summary>
        public virtual void setQualityModel_(string token, int wSProject, string reviewModel) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.setQualityModel_(token, wSProject, reviewModel);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Writes the vendor notes on the server.
        /// </summary>
        public virtual void setVendorNotes(string vendorNotes) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.setVendorNotes(tokenParameter, getWSProjectDataTransferObject(), vendorNotes);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Id-based write of the vendor notes.
        /// </summary>
        public virtual void setVendorNotes_(string token, int wSProject, string vendorNotes) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.setVendorNotes_(token, wSProject, vendorNotes);
            }
            finally {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Sends the whole local record to the server. This is the only step that saves changes
        /// made through the property setters.
        /// </summary>
        public virtual void update() {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectService webService = (Com.Garsavel.Webservices.Data.WorkflowWSProjectService)getWebService(services, url);
            try {
                webService.update(tokenParameter, getWSProjectDataTransferObject());
            }
            finally {
                returnWebService(services, webService);
            }
        }
    }
}
