/*
 * Wraps a project-type data object that is exchanged with a SOAP service and adds remote calls
 * about that project type. The local properties only read and write fields of the wrapped data
 * object, converting nested data objects to and from their client wrappers, and they make no
 * remote call. Each remote method gets a proxy from getWebService using the class-wide services
 * list and url, and it hands the proxy back to returnWebService in a finally block. In between it
 * sends tokenParameter with this object's data object, or the caller's raw strings in the
 * underscore variants, and wraps any result back into client objects. Equality and hashing depend
 * only on the name and id of the data object.
 */
using System;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Data;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Client.Mt;
using Com.Garsavel.Webservices.Client.Tm;
using Com.Garsavel.Webservices.Client.Review;
using Com.Garsavel.Webservices.Client.Td;
using Com.Garsavel.Webservices.Client.Costmodel;

namespace Com.Garsavel.Webservices.Client.Workflow {
    /// <summary>
    /// The data object lives in the inherited dataTransferObject field. Every member below reads it
    /// through getWSProjectTypeDataTransferObject, so the field must hold a WorkflowWSProjectType
    /// or that cast throws InvalidCastException.
    /// </summary>
    public class WSProjectType : WSObject {

        /// <summary>
        /// Static, so one list is shared by every WSProjectType instance. Each remote method passes
        /// it to getWebService when it gets a proxy and to returnWebService when it is done, always
        /// as a pair within that method.
        /// </summary>
        private static System.Collections.IList services = new System.Collections.ArrayList();

        /// <summary>
        /// List of Identifier Properties for this Client Object Type
        /// </summary>
        private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[] {
            "getName",
            "getId"
        });



        /// <summary>
        /// <p>No Argument Constructor.</p>
        /// 
        /// </summary>
        public WSProjectType() {
            // Assigns the inherited field directly instead of passing a wSObject to the base, as
            // the other constructors do. The instance starts with an empty data object of the
            // right type, and name, id and the other fields keep their defaults until they are
            // set.
            this.dataTransferObject = new Com.Garsavel.Webservices.Data.WorkflowWSProjectType();
        }


        /// <summary>
        /// <p>Client Factory Constructor. Creates Client Object with an empty Data Object.</p>
        /// 
        /// </summary>
        public WSProjectType(WSObject wSObject) : base(wSObject, (Com.Garsavel.Webservices.Data.WSObject)new Com.Garsavel.Webservices.Data.WorkflowWSProjectType()) {}


        /// <summary>
        /// <p>Client Factory Constructor. Recreates Client Object.</p>
        /// 
        /// </summary>
        public WSProjectType(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {}


        /// <summary>
        /// A plain cast of the inherited field: a null field gives null, and a field of another
        /// data type throws InvalidCastException. Most members use the result without a null check,
        /// so they throw NullReferenceException if the recreating constructor was given a null data
        /// object. Equals and GetHashCode do check for null.
        /// </summary>
        public Com.Garsavel.Webservices.Data.WorkflowWSProjectType getWSProjectTypeDataTransferObject() {
            return (Com.Garsavel.Webservices.Data.WorkflowWSProjectType) this.dataTransferObject;
        }


        /// <summary>
        /// <p>Client Factory Method. Creates Client Object from Data Object.</p>
        /// 
        /// </summary>
        public static WSProjectType createWSProjectType(WSObject wSObject, Com.Garsavel.Webservices.Data.WorkflowWSProjectType wSProjectType) {
            // A null data object maps to a null client object, not to a wrapper around null.
            // Callers can therefore pass an optional service result straight in without testing it
            // first.
            if (wSProjectType == null) {
                return null;
            }
            return new WSProjectType(wSObject, (Com.Garsavel.Webservices.Data.WSObject)wSProjectType);
        }

        /// <summary>
        /// <p>Factory Method. Creates Web Service Proxy.</p>
        /// 
        /// </summary>
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) {
            // Builds a new proxy bound to the project-type endpoint. The suffix is appended with
            // no slash handling, so a base of X gives X/WorkflowWSProjectType, and a base ending
            // in a slash gives a doubled slash.
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = new Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService();
            ws.Url = url + "/WorkflowWSProjectType";
            return ws;
        }

        /// <summary>
        /// <p>Overrides Object.Equals(Object).</p>
        /// 
        /// </summary>
        public override bool Equals(object o) {
            // The same-reference check comes before any data object is read. An instance therefore
            // equals itself even when its data object is null, which the later null branch would
            // otherwise turn into false.
            if ((object)this == o)
              return true;

            // Comparing GetType() instead of using an is-check means an instance of a subclass
            // never equals a plain WSProjectType with the same data. This keeps Equals symmetric
            // between the two.
            if (o == null || !GetType().Equals(o.GetType())) {
                return false;
            }

            // The cast of o is safe here because the exact-type check above has already passed.
            Com.Garsavel.Webservices.Data.WorkflowWSProjectType wSProjectType1 = getWSProjectTypeDataTransferObject();
            Com.Garsavel.Webservices.Data.WorkflowWSProjectType wSProjectType2 = ((WSProjectType) o).getWSProjectTypeDataTransferObject();

            // Both data objects must exist; if either is null the result is false. Two distinct
            // wrappers whose data objects are both null are unequal, even though both hash to 0.
            if (wSProjectType1 != null && wSProjectType2 != null) {
                // object.Equals is null-safe: two null names count as equal, and a null name
                // against a non-null one does not.
                if (!object.Equals(wSProjectType1.name, wSProjectType2.name)) {
                    return false;
                }
                // After the names match, the ids decide; for example ids 7 and 7 pass and 7 and 8
                // return false. No other field is compared, so two objects differing only in
                // description, locales or defaults are equal.
                if (!wSProjectType1.id.Equals(wSProjectType2.id)) {
                    return false;
                }
            }
            else {
                return false;
            }
            return true;
        }

        /// <summary>
        /// <p>Overrides Object.GetHashCode().</p>
        /// 
        /// </summary>
        public override int GetHashCode() {
            // Combines the same two fields that Equals compares, so equal objects get equal
            // hashes. Worked example: a null name and id 5 give 31 * 1 + 0 = 31, then 31 * 31 + 5
            // = 966.
            int result = 1;
            Com.Garsavel.Webservices.Data.WorkflowWSProjectType wSProjectType = getWSProjectTypeDataTransferObject();
            // A missing data object hashes to 0 instead of throwing. This is consistent with
            // Equals, which treats such an instance as unequal to everything but itself.
            if (wSProjectType == null) {
                return 0;
            }
            result = 31 * result + ((wSProjectType.name == null)? 0 : wSProjectType.name.GetHashCode());
            // The arithmetic is int. A large name hash times 31 overflows and wraps around in the
            // default unchecked context, but throws OverflowException if the code is compiled with
            // overflow checking turned on.
            result = 31 * result + wSProjectType.id;
            return result;
        }

        /// <summary>
        /// <p>Checks if the given property name is an identifier property.</p>
        /// 
        /// </summary>
        public override bool IsIdentifierProperty(string name) {
            // ArrayList.Contains compares each entry with Equals, so the match is exact and
            // case-sensitive. "getName" gives true, while "GetName", "name" and null give false.
            return IDENTIFIERS.Contains(name);
        }

        /// <summary>
        /// Asks the service for the clients of this project type. The whole local data object is
        /// sent with tokenParameter, so the field values this instance holds at call time are what
        /// the service receives.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.User.WSClient[] getClients() {
            // The cast assumes getWebService returns the proxy type that createWebService builds
            // for this class. The try block starts only after the proxy is obtained, so if
            // getWebService throws, nothing is handed back.
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSClient[] wSClients = ws.getClients(tokenParameter, getWSProjectTypeDataTransferObject());
                // The result array has the same length and order as the service's array. Null
                // entries stay null at their positions, and every other entry is wrapped with this
                // as the first argument. For example, three entries with the middle one null give
                // client, null, client, and an empty array gives an empty result.
                Com.Garsavel.Webservices.Client.User.WSClient[] wSClients1 = new Com.Garsavel.Webservices.Client.User.WSClient[wSClients.Length];
                for (int i = 0; i < wSClients1.Length; i++) {
                    wSClients1[i] = wSClients[i] == null ? null : Com.Garsavel.Webservices.Client.User.WSClient.createWSClient(this, wSClients[i]);
                }
                return wSClients1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// String-based variant: the token and the project-type string are forwarded unchanged in
        /// place of tokenParameter and the local data object. The local data fields are never read;
        /// only url, the shared services list and this as the wrapper argument are used. The result
        /// is mapped exactly as in getClients.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.User.WSClient[] getClients_(System.String token, System.String wSProjectType) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSClient[] wSClients = ws.getClients_(token, wSProjectType);
                Com.Garsavel.Webservices.Client.User.WSClient[] wSClients1 = new Com.Garsavel.Webservices.Client.User.WSClient[wSClients.Length];
                for (int i = 0; i < wSClients1.Length; i++) {
                    wSClients1[i] = wSClients[i] == null ? null : Com.Garsavel.Webservices.Client.User.WSClient.createWSClient(this, wSClients[i]);
                }
                return wSClients1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// targetLocale may be null; it is then sent as null instead of being rejected here. A null
        /// answer from the service gives null instead of a wrapper.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Costmodel.WSCostModel getCostModel(Com.Garsavel.Webservices.Client.User.WSLocale targetLocale) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocale1 = null;
                // Only the locale's data object goes to the service, never the client wrapper
                // itself.
                targetLocale1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
                Com.Garsavel.Webservices.Data.CostmodelWSCostModel wSCostModel = ws.getCostModel(tokenParameter, getWSProjectTypeDataTransferObject(), targetLocale1);
                Com.Garsavel.Webservices.Client.Costmodel.WSCostModel wSCostModel1 = null;
                // Wrapping passes this as the first argument, the same way every lookup in this
                // class builds its result objects.
                wSCostModel1 = wSCostModel == null ? null : Com.Garsavel.Webservices.Client.Costmodel.WSCostModel.createWSCostModel(this, wSCostModel);
                return wSCostModel1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// The same lookup keyed by raw strings: the three strings go to getCostModel_ unchanged,
        /// and only the returned data object is converted, with null kept as null.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Costmodel.WSCostModel getCostModel_(System.String token, System.String wSProjectType, System.String targetLocale) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.CostmodelWSCostModel wSCostModel = ws.getCostModel_(token, wSProjectType, targetLocale);
                Com.Garsavel.Webservices.Client.Costmodel.WSCostModel wSCostModel1 = null;
                wSCostModel1 = wSCostModel == null ? null : Com.Garsavel.Webservices.Client.Costmodel.WSCostModel.createWSCostModel(this, wSCostModel);
                return wSCostModel1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// Follows the getCostModel pattern. A null locale is sent as null, the call carries
        /// tokenParameter and this data object, and a non-null result is wrapped through
        /// WSMTService.createWSMTService.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Mt.WSMTService getMTService(Com.Garsavel.Webservices.Client.User.WSLocale targetLocale) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocale1 = null;
                targetLocale1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
                Com.Garsavel.Webservices.Data.MtWSMTService wSMTService = ws.getMTService(tokenParameter, getWSProjectTypeDataTransferObject(), targetLocale1);
                Com.Garsavel.Webservices.Client.Mt.WSMTService wSMTService1 = null;
                wSMTService1 = wSMTService == null ? null : Com.Garsavel.Webservices.Client.Mt.WSMTService.createWSMTService(this, wSMTService);
                return wSMTService1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// String variant of getMTService. The arguments pass through untouched, and a null reply
        /// from the service gives null.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Mt.WSMTService getMTService_(System.String token, System.String wSProjectType, System.String targetLocale) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.MtWSMTService wSMTService = ws.getMTService_(token, wSProjectType, targetLocale);
                Com.Garsavel.Webservices.Client.Mt.WSMTService wSMTService1 = null;
                wSMTService1 = wSMTService == null ? null : Com.Garsavel.Webservices.Client.Mt.WSMTService.createWSMTService(this, wSMTService);
                return wSMTService1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// Follows the getCostModel pattern but returns the quality model for the given locale,
        /// wrapped through WSQualityModel.createWSQualityModel, or null when the service has none.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Review.WSQualityModel getQualityModel(Com.Garsavel.Webservices.Client.User.WSLocale targetLocale) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocale1 = null;
                targetLocale1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
                Com.Garsavel.Webservices.Data.ReviewWSQualityModel wSQualityModel = ws.getQualityModel(tokenParameter, getWSProjectTypeDataTransferObject(), targetLocale1);
                Com.Garsavel.Webservices.Client.Review.WSQualityModel wSQualityModel1 = null;
                wSQualityModel1 = wSQualityModel == null ? null : Com.Garsavel.Webservices.Client.Review.WSQualityModel.createWSQualityModel(this, wSQualityModel);
                return wSQualityModel1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// String variant of getQualityModel. Token, project type and locale are forwarded exactly
        /// as given.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Review.WSQualityModel getQualityModel_(System.String token, System.String wSProjectType, System.String targetLocale) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.ReviewWSQualityModel wSQualityModel = ws.getQualityModel_(token, wSProjectType, targetLocale);
                Com.Garsavel.Webservices.Client.Review.WSQualityModel wSQualityModel1 = null;
                wSQualityModel1 = wSQualityModel == null ? null : Com.Garsavel.Webservices.Client.Review.WSQualityModel.createWSQualityModel(this, wSQualityModel);
                return wSQualityModel1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// Follows the getCostModel pattern for WSTd: locale converted or null, the current local
        /// data object sent, and the result wrapped or left null.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Td.WSTd getTd(Com.Garsavel.Webservices.Client.User.WSLocale targetLocale) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocale1 = null;
                targetLocale1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
                Com.Garsavel.Webservices.Data.TdWSTd wSTd = ws.getTd(tokenParameter, getWSProjectTypeDataTransferObject(), targetLocale1);
                Com.Garsavel.Webservices.Client.Td.WSTd wSTd1 = null;
                wSTd1 = wSTd == null ? null : Com.Garsavel.Webservices.Client.Td.WSTd.createWSTd(this, wSTd);
                return wSTd1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// String variant of getTd, with no conversion of the inputs.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Td.WSTd getTd_(System.String token, System.String wSProjectType, System.String targetLocale) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TdWSTd wSTd = ws.getTd_(token, wSProjectType, targetLocale);
                Com.Garsavel.Webservices.Client.Td.WSTd wSTd1 = null;
                wSTd1 = wSTd == null ? null : Com.Garsavel.Webservices.Client.Td.WSTd.createWSTd(this, wSTd);
                return wSTd1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// Follows the getCostModel pattern for WSTm: locale converted or null, the current local
        /// data object sent, and the result wrapped or left null.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Tm.WSTm getTm(Com.Garsavel.Webservices.Client.User.WSLocale targetLocale) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocale1 = null;
                targetLocale1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTm wSTm = ws.getTm(tokenParameter, getWSProjectTypeDataTransferObject(), targetLocale1);
                Com.Garsavel.Webservices.Client.Tm.WSTm wSTm1 = null;
                wSTm1 = wSTm == null ? null : Com.Garsavel.Webservices.Client.Tm.WSTm.createWSTm(this, wSTm);
                return wSTm1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// String variant of getTm, with no conversion of the inputs.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Tm.WSTm getTm_(System.String token, System.String wSProjectType, System.String targetLocale) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTm wSTm = ws.getTm_(token, wSProjectType, targetLocale);
                Com.Garsavel.Webservices.Client.Tm.WSTm wSTm1 = null;
                wSTm1 = wSTm == null ? null : Com.Garsavel.Webservices.Client.Tm.WSTm.createWSTm(this, wSTm);
                return wSTm1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// Follows the getCostModel pattern. The returned WSWorkflow comes from this same namespace
        /// and is wrapped with this as its first argument.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSWorkflow getWorkflow(Com.Garsavel.Webservices.Client.User.WSLocale targetLocale) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocale1 = null;
                targetLocale1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow wSWorkflow = ws.getWorkflow(tokenParameter, getWSProjectTypeDataTransferObject(), targetLocale1);
                Com.Garsavel.Webservices.Client.Workflow.WSWorkflow wSWorkflow1 = null;
                wSWorkflow1 = wSWorkflow == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSWorkflow.createWSWorkflow(this, wSWorkflow);
                return wSWorkflow1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// String variant of getWorkflow, with no conversion of the inputs.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSWorkflow getWorkflow_(System.String token, System.String wSProjectType, System.String targetLocale) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow wSWorkflow = ws.getWorkflow_(token, wSProjectType, targetLocale);
                Com.Garsavel.Webservices.Client.Workflow.WSWorkflow wSWorkflow1 = null;
                wSWorkflow1 = wSWorkflow == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSWorkflow.createWSWorkflow(this, wSWorkflow);
                return wSWorkflow1;
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// Setter counterpart of getCostModel. It converts the locale and cost model to their data
        /// objects, allowing null for either, and sends both with this data object. It returns
        /// nothing and does not change defaultCostModel in the local data object, so
        /// getDefaultCostModel still reports whatever that field held before.
        /// </summary>
        public virtual void setCostModel(Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Costmodel.WSCostModel costModel) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocale1 = null;
                targetLocale1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
                Com.Garsavel.Webservices.Data.CostmodelWSCostModel costModel1 = null;
                costModel1 = costModel == null ? null : costModel.getWSCostModelDataTransferObject();
                // Because returnWebService sits in finally, the proxy is handed back whether this
                // call succeeds or throws. The exception from the service still reaches the
                // caller.
                ws.setCostModel(tokenParameter, getWSProjectTypeDataTransferObject(), targetLocale1, costModel1);
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// All four arguments are strings and are forwarded as they are; of this instance only url,
        /// the shared list and the proxy path are used.
        /// </summary>
        public virtual void setCostModel_(System.String token, System.String wSProjectType, System.String targetLocale, System.String costModel) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                ws.setCostModel_(token, wSProjectType, targetLocale, costModel);
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// Setter counterpart of getMTService. Both arguments may be null and are sent as null, and
        /// defaultMTService in the local data object is left unchanged.
        /// </summary>
        public virtual void setMTService(Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Mt.WSMTService mtService) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocale1 = null;
                targetLocale1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
                Com.Garsavel.Webservices.Data.MtWSMTService mtService1 = null;
                mtService1 = mtService == null ? null : mtService.getWSMTServiceDataTransferObject();
                ws.setMTService(tokenParameter, getWSProjectTypeDataTransferObject(), targetLocale1, mtService1);
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// Unlike the other string variants, the service argument here is an Int32, which is passed
        /// through unchanged.
        /// </summary>
        public virtual void setMTService_(System.String token, System.String wSProjectType, System.String targetLocale, System.Int32 mtService) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                ws.setMTService_(token, wSProjectType, targetLocale, mtService);
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// Setter counterpart of getQualityModel. The locale and model are converted to data
        /// objects or null, and the local defaultQualityModel field is not modified.
        /// </summary>
        public virtual void setQualityModel(Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Review.WSQualityModel qualityModel) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocale1 = null;
                targetLocale1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
                Com.Garsavel.Webservices.Data.ReviewWSQualityModel qualityModel1 = null;
                qualityModel1 = qualityModel == null ? null : qualityModel.getWSQualityModelDataTransferObject();
                ws.setQualityModel(tokenParameter, getWSProjectTypeDataTransferObject(), targetLocale1, qualityModel1);
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// String variant of setQualityModel; the four strings go to the service unchanged.
        /// </summary>
        public virtual void setQualityModel_(System.String token, System.String wSProjectType, System.String targetLocale, System.String qualityModel) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                ws.setQualityModel_(token, wSProjectType, targetLocale, qualityModel);
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// Setter counterpart of getTd. The locale and td are converted to data objects or null,
        /// and the local defaultTd field is not modified.
        /// </summary>
        public virtual void setTd(Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Td.WSTd td) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocale1 = null;
                targetLocale1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
                Com.Garsavel.Webservices.Data.TdWSTd td1 = null;
                td1 = td == null ? null : td.getWSTdDataTransferObject();
                ws.setTd(tokenParameter, getWSProjectTypeDataTransferObject(), targetLocale1, td1);
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// String variant of setTd; the four strings go to the service unchanged.
        /// </summary>
        public virtual void setTd_(System.String token, System.String wSProjectType, System.String targetLocale, System.String td) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                ws.setTd_(token, wSProjectType, targetLocale, td);
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// Setter counterpart of getTm. The locale and tm are converted to data objects or null,
        /// and the local defaultTm field is not modified.
        /// </summary>
        public virtual void setTm(Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Tm.WSTm tm) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocale1 = null;
                targetLocale1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTm tm1 = null;
                tm1 = tm == null ? null : tm.getWSTmDataTransferObject();
                ws.setTm(tokenParameter, getWSProjectTypeDataTransferObject(), targetLocale1, tm1);
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// String variant of setTm; the four strings go to the service unchanged.
        /// </summary>
        public virtual void setTm_(System.String token, System.String wSProjectType, System.String targetLocale, System.String tm) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                ws.setTm_(token, wSProjectType, targetLocale, tm);
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// Setter counterpart of getWorkflow. The locale and workflow are converted to data objects
        /// or null, and the local defaultWorkflow field is not modified.
        /// </summary>
        public virtual void setWorkflow(Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Workflow.WSWorkflow workflow) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocale1 = null;
                targetLocale1 = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow workflow1 = null;
                workflow1 = workflow == null ? null : workflow.getWSWorkflowDataTransferObject();
                ws.setWorkflow(tokenParameter, getWSProjectTypeDataTransferObject(), targetLocale1, workflow1);
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// String variant of setWorkflow and the last remote call. Like every other one, it pairs
        /// getWebService with returnWebService in finally.
        /// </summary>
        public virtual void setWorkflow_(System.String token, System.String wSProjectType, System.String targetLocale, System.String workflow) {
            Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService ws = (Com.Garsavel.Webservices.Data.WorkflowWSProjectTypeService) getWebService(services, url);
            try {
                ws.setWorkflow_(token, wSProjectType, targetLocale, workflow);
            }
            finally { returnWebService(services, ws); }
        }
        /// <summary>
        /// From here on, properties are local only: they read or write fields of the data object
        /// and make no service call. A change made here is seen remotely only when this data object
        /// is sent, for example by the non-underscore remote methods above, which pass it with
        /// every call. Changing name also changes Equals and GetHashCode, so an instance should not
        /// be renamed while it is a key in a hash-based collection.
        /// </summary>
        public System.String getName {
            get {
                return getWSProjectTypeDataTransferObject().name;
            }
            set {
                getWSProjectTypeDataTransferObject().name = value;
            }
        }
        /// <summary>
        /// Stored as a locale data object. The getter calls createWSLocale again on every read
        /// instead of keeping a wrapper, and an empty field gives null.
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSLocale getSourceLocale {
            get {
                Com.Garsavel.Webservices.Data.UserWSLocale result = getWSProjectTypeDataTransferObject().sourceLocale;
                if (result == null) {
                    return null;
                }
                Com.Garsavel.Webservices.Client.User.WSLocale wsResult = null;
                wsResult = result == null ? null : Com.Garsavel.Webservices.Client.User.WSLocale.createWSLocale(this, result);
                return wsResult;
            }
            set {
                // The setter stores the wrapper's data object, not the wrapper; assigning null
                // clears the field.
                Com.Garsavel.Webservices.Client.User.WSLocale wsValue = value;
                Com.Garsavel.Webservices.Data.UserWSLocale value1 = null;
                value1 = wsValue == null ? null : wsValue.getWSLocaleDataTransferObject();
                getWSProjectTypeDataTransferObject().sourceLocale = value1;
            }
        }
        /// <summary>
        /// Plain string field, read and written directly; null is stored as is.
        /// </summary>
        public System.String getDescription {
            get {
                System.String returnValue = getWSProjectTypeDataTransferObject().description;
                return returnValue;
            }
            set {
                getWSProjectTypeDataTransferObject().description = value;
            }
        }
        /// <summary>
        /// Same conversion as getSourceLocale: the getter wraps the stored data object through
        /// createWSMTService on each read, and the setter stores the wrapper's data object, or
        /// null.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Mt.WSMTService getDefaultMTService {
            get {
                Com.Garsavel.Webservices.Data.MtWSMTService result = getWSProjectTypeDataTransferObject().defaultMTService;
                if (result == null) {
                    return null;
                }
                Com.Garsavel.Webservices.Client.Mt.WSMTService wsResult = null;
                wsResult = result == null ? null : Com.Garsavel.Webservices.Client.Mt.WSMTService.createWSMTService(this, result);
                return wsResult;
            }
            set {
                Com.Garsavel.Webservices.Client.Mt.WSMTService wsValue = value;
                Com.Garsavel.Webservices.Data.MtWSMTService value1 = null;
                value1 = wsValue == null ? null : wsValue.getWSMTServiceDataTransferObject();
                getWSProjectTypeDataTransferObject().defaultMTService = value1;
            }
        }
        /// <summary>
        /// A value-type flag, so reads and writes copy the value and there is no null case.
        /// </summary>
        public System.Boolean useClientTmSettings {
            get {
                System.Boolean result = getWSProjectTypeDataTransferObject().useClientTmSettings;
                return result;
            }
            set {
                getWSProjectTypeDataTransferObject().useClientTmSettings = value;
            }
        }
        /// <summary>
        /// The getter wraps the stored WSTm data object on each read or returns null; the setter
        /// stores the given wrapper's data object, or null.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Tm.WSTm getDefaultTm {
            get {
                Com.Garsavel.Webservices.Data.TmWSTm result = getWSProjectTypeDataTransferObject().defaultTm;
                if (result == null) {
                    return null;
                }
                Com.Garsavel.Webservices.Client.Tm.WSTm wsResult = null;
                wsResult = result == null ? null : Com.Garsavel.Webservices.Client.Tm.WSTm.createWSTm(this, result);
                return wsResult;
            }
            set {
                Com.Garsavel.Webservices.Client.Tm.WSTm wsValue = value;
                Com.Garsavel.Webservices.Data.TmWSTm value1 = null;
                value1 = wsValue == null ? null : wsValue.getWSTmDataTransferObject();
                getWSProjectTypeDataTransferObject().defaultTm = value1;
            }
        }
        /// <summary>
        /// The getter wraps the stored workflow data object on each read or returns null; the
        /// setter stores the given wrapper's data object, or null.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Workflow.WSWorkflow getDefaultWorkflow {
            get {
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow result = getWSProjectTypeDataTransferObject().defaultWorkflow;
                if (result == null) {
                    return null;
                }
                Com.Garsavel.Webservices.Client.Workflow.WSWorkflow wsResult = null;
                wsResult = result == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSWorkflow.createWSWorkflow(this, result);
                return wsResult;
            }
            set {
                Com.Garsavel.Webservices.Client.Workflow.WSWorkflow wsValue = value;
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow value1 = null;
                value1 = wsValue == null ? null : wsValue.getWSWorkflowDataTransferObject();
                getWSProjectTypeDataTransferObject().defaultWorkflow = value1;
            }
        }
        /// <summary>
        /// A value-type flag copied in and out of the data object; it is not sent anywhere until
        /// the data object itself is sent.
        /// </summary>
        public System.Boolean isDueDateRequired {
            get {
                System.Boolean result = getWSProjectTypeDataTransferObject().isDueDateRequired;
                return result;
            }
            set {
                getWSProjectTypeDataTransferObject().isDueDateRequired = value;
            }
        }
        /// <summary>
        /// Returns the stored array reference itself, so changing its elements changes the data
        /// object. Assigning replaces the reference, and null is stored as is.
        /// </summary>
        public System.String[] getRequiredAisProperties {
            get {
                System.String[] returnValue = getWSProjectTypeDataTransferObject().requiredAisProperties;
                return returnValue;
            }
            set {
                getWSProjectTypeDataTransferObject().requiredAisProperties = value;
            }
        }
        /// <summary>
        /// The getter wraps the stored WSTd data object on each read or returns null; the setter
        /// stores the given wrapper's data object, or null.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Td.WSTd getDefaultTd {
            get {
                Com.Garsavel.Webservices.Data.TdWSTd result = getWSProjectTypeDataTransferObject().defaultTd;
                if (result == null) {
                    return null;
                }
                Com.Garsavel.Webservices.Client.Td.WSTd wsResult = null;
                wsResult = result == null ? null : Com.Garsavel.Webservices.Client.Td.WSTd.createWSTd(this, result);
                return wsResult;
            }
            set {
                Com.Garsavel.Webservices.Client.Td.WSTd wsValue = value;
                Com.Garsavel.Webservices.Data.TdWSTd value1 = null;
                value1 = wsValue == null ? null : wsValue.getWSTdDataTransferObject();
                getWSProjectTypeDataTransferObject().defaultTd = value1;
            }
        }
        /// <summary>
        /// The getter wraps the stored quality-model data object on each read or returns null; the
        /// setter stores the given wrapper's data object, or null.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Review.WSQualityModel getDefaultQualityModel {
            get {
                Com.Garsavel.Webservices.Data.ReviewWSQualityModel result = getWSProjectTypeDataTransferObject().defaultQualityModel;
                if (result == null) {
                    return null;
                }
                Com.Garsavel.Webservices.Client.Review.WSQualityModel wsResult = null;
                wsResult = result == null ? null : Com.Garsavel.Webservices.Client.Review.WSQualityModel.createWSQualityModel(this, result);
                return wsResult;
            }
            set {
                Com.Garsavel.Webservices.Client.Review.WSQualityModel wsValue = value;
                Com.Garsavel.Webservices.Data.ReviewWSQualityModel value1 = null;
                value1 = wsValue == null ? null : wsValue.getWSQualityModelDataTransferObject();
                getWSProjectTypeDataTransferObject().defaultQualityModel = value1;
            }
        }
        /// <summary>
        /// Same reference semantics as getRequiredAisProperties: element changes through the
        /// returned array change the data object directly.
        /// </summary>
        public System.String[] getOptionalAisProperties {
            get {
                System.String[] returnValue = getWSProjectTypeDataTransferObject().optionalAisProperties;
                return returnValue;
            }
            set {
                getWSProjectTypeDataTransferObject().optionalAisProperties = value;
            }
        }
        /// <summary>
        /// A value-type flag stored directly in the data object, like useClientTmSettings.
        /// </summary>
        public System.Boolean useClientTdSettings {
            get {
                System.Boolean result = getWSProjectTypeDataTransferObject().useClientTdSettings;
                return result;
            }
            set {
                getWSProjectTypeDataTransferObject().useClientTdSettings = value;
            }
        }
        /// <summary>
        /// The getter wraps the stored workgroup data object through createWSWorkgroup on each read
        /// or returns null; the setter stores the wrapper's data object, or null.
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSWorkgroup getWorkgroup {
            get {
                Com.Garsavel.Webservices.Data.UserWSWorkgroup result = getWSProjectTypeDataTransferObject().workgroup;
                if (result == null) {
                    return null;
                }
                Com.Garsavel.Webservices.Client.User.WSWorkgroup wsResult = null;
                wsResult = result == null ? null : Com.Garsavel.Webservices.Client.User.WSWorkgroup.createWSWorkgroup(this, result);
                return wsResult;
            }
            set {
                Com.Garsavel.Webservices.Client.User.WSWorkgroup wsValue = value;
                Com.Garsavel.Webservices.Data.UserWSWorkgroup value1 = null;
                value1 = wsValue == null ? null : wsValue.getWSWorkgroupDataTransferObject();
                getWSProjectTypeDataTransferObject().workgroup = value1;
            }
        }
        /// <summary>
        /// The getter wraps the stored cost-model data object on each read or returns null, and the
        /// setter stores the wrapper's data object or null. setCostModel above changes the server
        /// side only, not this field.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Costmodel.WSCostModel getDefaultCostModel {
            get {
                Com.Garsavel.Webservices.Data.CostmodelWSCostModel result = getWSProjectTypeDataTransferObject().defaultCostModel;
                if (result == null) {
                    return null;
                }
                Com.Garsavel.Webservices.Client.Costmodel.WSCostModel wsResult = null;
                wsResult = result == null ? null : Com.Garsavel.Webservices.Client.Costmodel.WSCostModel.createWSCostModel(this, result);
                return wsResult;
            }
            set {
                Com.Garsavel.Webservices.Client.Costmodel.WSCostModel wsValue = value;
                Com.Garsavel.Webservices.Data.CostmodelWSCostModel value1 = null;
                value1 = wsValue == null ? null : wsValue.getWSCostModelDataTransferObject();
                getWSProjectTypeDataTransferObject().defaultCostModel = value1;
            }
        }
    }
}
