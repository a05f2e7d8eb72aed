/*
 * Wraps a server-side cost model rule data object in a client object whose properties edit that
 * data object locally and whose methods call the rule's SOAP service. The static factory picks the
 * simple or composite rule wrapper when the received data object has one of those types, and a
 * plain rule wrapper otherwise. Equality and hashing use the name and id pair listed as
 * identifiers. Both getCostModels variants take a proxy from the class-wide list, call the server,
 * wrap each returned cost model with this rule as parent and hand the proxy back in a finally
 * block.
 */
#pragma warning disable 1591

namespace Com.Garsavel.Webservices.Client.Costmodel {
    
    
    public class WSCostModelRule : WSObject {
        
        private static System.Collections.IList services = new System.Collections.ArrayList();
        
        /// <summary>
        /// Exact, case-sensitive names checked by IsIdentifierProperty; they correspond to the name
        /// and id fields that Equals and GetHashCode use.
        /// </summary>
        private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[] {
                        "getName",
                        "getId"});
        
        public WSCostModelRule() {
            dataTransferObject = new Com.Garsavel.Webservices.Data.CostmodelWSCostModelRule();
        }

        public WSCostModelRule(WSObject wSObject) : 
                base(wSObject, new Com.Garsavel.Webservices.Data.CostmodelWSCostModelRule()) {
        }
        
        /// <summary>
        /// For internal use only. May change in the future.
        /// </summary>
        public WSCostModelRule(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
                base(wSObject, dataObject) {
        }
        
        public Com.Garsavel.Webservices.Data.CostmodelWSCostModelRule getWSCostModelRuleDataTransferObject() {
            return ((Com.Garsavel.Webservices.Data.CostmodelWSCostModelRule)(dataTransferObject));
        }
        
        /// <summary>
        /// A null input yields null. The simple-rule check runs before the composite one, so a data
        /// object matching both would get the simple wrapper; one matching neither becomes a plain
        /// WSCostModelRule.
        /// </summary>
        public static WSCostModelRule createWSCostModelRule(WSObject wSObject, Com.Garsavel.Webservices.Data.CostmodelWSCostModelRule wSCostModelRule) {
            if ((wSCostModelRule == null)) {
                return null;
            }
            if ((wSCostModelRule is Com.Garsavel.Webservices.Data.CostmodelWSSimpleCostModelRule)) {
                return WSSimpleCostModelRule.createWSSimpleCostModelRule(wSObject, ((Com.Garsavel.Webservices.Data.CostmodelWSSimpleCostModelRule)(wSCostModelRule)));
            }
            if ((wSCostModelRule is Com.Garsavel.Webservices.Data.CostmodelWSCompositeCostModelRule)) {
                return WSCompositeCostModelRule.createWSCompositeCostModelRule(wSObject, ((Com.Garsavel.Webservices.Data.CostmodelWSCompositeCostModelRule)(wSCostModelRule)));
            }
            return new WSCostModelRule(wSObject, wSCostModelRule);
        }
        
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) {
            Com.Garsavel.Webservices.Data.CostmodelWSCostModelRuleService webService = new Com.Garsavel.Webservices.Data.CostmodelWSCostModelRuleService();
            webService.Url = (url + "/CostmodelWSCostModelRule");
            return webService;
        }

        public override bool Equals(object o) {
            if ((o == null)) {
                return false;
            }
            if ((object.ReferenceEquals(this, o) == true)) {
                return true;
            }
            // Requires the exact same runtime type, so a plain rule never equals a simple or
            // composite rule wrapper with the same name and id.
            if ((base.GetType().Equals(o.GetType()) == false)) {
                return false;
            }
            Com.Garsavel.Webservices.Data.CostmodelWSCostModelRule object_Renamed = this.getWSCostModelRuleDataTransferObject();
            Com.Garsavel.Webservices.Data.CostmodelWSCostModelRule compareObject = ((WSCostModelRule)(o)).getWSCostModelRuleDataTransferObject();
            if (((object_Renamed != null) 
                        && (compareObject != null))) {
                // object.Equals treats two null names as equal and a null name against a non-null
                // one as unequal, so this comparison cannot throw on null.
                if ((object.Equals(object_Renamed.name, compareObject.name) == false)) {
                    return false;
                }
                if ((object_Renamed.id.Equals(compareObject.id) == false)) {
                    return false;
                }
            }
            else {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Combines the same fields that Equals compares: hash = 31*(31*1 + nameHash) + id, with a
        /// null name counting as 0. For example, a null name with id 5 gives 31*31 + 5 = 966, and a
        /// missing data object gives 0.
        /// </summary>
        public override int GetHashCode() {
            int hash = 1;
            Com.Garsavel.Webservices.Data.CostmodelWSCostModelRule object_Renamed = this.getWSCostModelRuleDataTransferObject();
            if ((object_Renamed == null)) {
                return 0;
            }
            hash = ((31 * hash) 
                        + ((object_Renamed.name == null) ? 0 : object_Renamed.name.GetHashCode()));
            hash = ((31 * hash) 
                        + object_Renamed.id);
            return hash;
        }
        
        /// <summary>
        /// Returns whether a property of this object is an identifier. Identifier values are
        /// used to compare objects for equality and to find objects in the server.
        /// </summary>
        public override bool IsIdentifierProperty(string name) {
            return IDENTIFIERS.Contains(name);
        }
        
        /// <summary>
        /// Changing name changes both equality and the hash, so a rule should not be renamed while
        /// it is stored in a hash-based collection.
        /// </summary>
        public string getName {
            set {
                this.getWSCostModelRuleDataTransferObject().name = value;
            }
            get {
                string retValue = this.getWSCostModelRuleDataTransferObject().name;
                return retValue;
            }
        }
        
        public string getDescription {
            set {
                this.getWSCostModelRuleDataTransferObject().description = value;
            }
            get {
                string retValue = this.getWSCostModelRuleDataTransferObject().description;
                return retValue;
            }
        }
        
        /// <summary>
        /// Get all CostModels bound by this rule.
        /// </summary>
        ///<returns>An array of CostModels</returns>
        public virtual Com.Garsavel.Webservices.Client.Costmodel.WSCostModel[] getCostModels() {
            Com.Garsavel.Webservices.Data.CostmodelWSCostModelRuleService webService = ((Com.Garsavel.Webservices.Data.CostmodelWSCostModelRuleService)(this.getWebService(WSCostModelRule.services, this.url)));
            try {
                // Sends this rule's whole data object, not only its id, together with the session
                // token from tokenParameter.
                Com.Garsavel.Webservices.Data.CostmodelWSCostModel[] _retVal = webService.getCostModels(this.tokenParameter, this.getWSCostModelRuleDataTransferObject());
                // The result array is copied into wrappers of the same length. Null entries stay
                // null, and every other entry goes through WSCostModel.createWSCostModel with this
                // rule as the parent WSObject.
                Com.Garsavel.Webservices.Client.Costmodel.WSCostModel[] wrapper = new Com.Garsavel.Webservices.Client.Costmodel.WSCostModel[_retVal.Length];
                for (int i = 0; (i < wrapper.Length); i++) {
                    wrapper[i] = _retVal[i] == null ? null : Com.Garsavel.Webservices.Client.Costmodel.WSCostModel.createWSCostModel(this, _retVal[i]);
                }
                return wrapper;
            }
            finally {
                this.returnWebService(WSCostModelRule.services, webService);
            }
        }
        
        /// <summary>
        /// Get all CostModels bound by this rule.
        /// </summary>
        ///<param name="token">A token/sessionID for logged in user.</param>
        ///<param name="wSCostModelRule">The identifier for the Rule.</param>
        ///<returns>An array of CostModels</returns>
        public virtual Com.Garsavel.Webservices.Client.Costmodel.WSCostModel[] getCostModels_(string token, string wSCostModelRule) {
            // Unlike getCostModels, the token and the rule identifier string come from the caller
            // rather than from tokenParameter and this object's data, so it can query a rule other
            // than this one. Proxy handling and result wrapping are the same.
            Com.Garsavel.Webservices.Data.CostmodelWSCostModelRuleService webService = ((Com.Garsavel.Webservices.Data.CostmodelWSCostModelRuleService)(this.getWebService(WSCostModelRule.services, this.url)));
            try {
                Com.Garsavel.Webservices.Data.CostmodelWSCostModel[] _retVal = webService.getCostModels_(token, wSCostModelRule);
                Com.Garsavel.Webservices.Client.Costmodel.WSCostModel[] wrapper = new Com.Garsavel.Webservices.Client.Costmodel.WSCostModel[_retVal.Length];
                for (int i = 0; (i < wrapper.Length); i++) {
                    wrapper[i] = _retVal[i] == null ? null : Com.Garsavel.Webservices.Client.Costmodel.WSCostModel.createWSCostModel(this, _retVal[i]);
                }
                return wrapper;
            }
            finally {
                this.returnWebService(WSCostModelRule.services, webService);
            }
        }
    }
}
