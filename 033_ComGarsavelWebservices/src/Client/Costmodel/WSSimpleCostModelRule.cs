using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Costmodel
{
    /// <summary>
    /// Webtier client side control object for CostmodelWSSimpleCostModelRule.  This
    /// class wraps the data object and provides method for invoking the remote service
    /// methods for instances of CostmodelWSSimpleCostModelRule.
    ///
    /// WSSimpleCostModelRule
    ///    (defined in SimpleCostModelRule.idm)
    /// </summary>

    public class WSSimpleCostModelRule : WSCostModelRule
    {
        /// <summary>
        /// This list is static, so all rule wrappers share it. Both remote methods below take their
        /// client through it.
        /// </summary>
        private static IList services = new ArrayList();
        /// <summary>
        /// Constructs the object using the empty constructor of the underlying WSObject data object.
        /// </summary>
        public WSSimpleCostModelRule()
                : base()
        {
            // The typed accessor casts this field to CostmodelWSSimpleCostModelRule, so this
            // assignment must supply a record of that type.
            dataTransferObject = new CostmodelWSSimpleCostModelRule();
        }

        /// <summary>
        /// Constructs a new object with the same <see cref="Config.URL"/> and sessionId in the <see cref="Config.URL"/>
        /// as the parameter WSObject and initializes its dataTransferObject by constructing a new
        /// CostmodelWSSimpleCostModelRule.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        public WSSimpleCostModelRule(WSObject wSObject)
                : base(wSObject, new CostmodelWSSimpleCostModelRule())
        {
        }

        /// <summary>
        /// Constructs a new object with the same <see cref="Config.URL"/> and sessionId in the <see cref="Config.URL"/>
        /// as the parameter WSObject and initializes its dataTransferObject with the parameter
        /// CostmodelWSSimpleCostModelRule.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        /// <param name="dataObject">The CostmodelWSSimpleCostModelRule that stores this WSSimpleCostModelRule object's data.</param>
        public WSSimpleCostModelRule(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
                : base(wSObject, dataObject)
        {
        }

        /// <summary>
        /// Returns the CostmodelWSSimpleCostModelRule object associated with this object.
        /// </summary>
        /// <returns>
        /// This object's data encapsulated in a CostmodelWSSimpleCostModelRule object.
        /// </returns>
        public CostmodelWSSimpleCostModelRule getWSSimpleCostModelRuleDataTransferObject()
        {
            // Throws InvalidCastException if the constructor was given a data object of any other
            // type.
            return (CostmodelWSSimpleCostModelRule)dataTransferObject;
        }

        /// <summary>
        /// Creates a new instance of WSSimpleCostModelRule with the given <see cref="WSObject"/> and CostmodelWSSimpleCostModelRule.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        /// <param name="wSSimpleCostModelRule">The CostmodelWSSimpleCostModelRule to construct with.</param>
        /// <returns>
        /// A new WSSimpleCostModelRule wrapper object for the given CostmodelWSSimpleCostModelRule Web service data object.
        /// </returns>
        public static WSSimpleCostModelRule createWSSimpleCostModelRule(WSObject wSObject, CostmodelWSSimpleCostModelRule wSSimpleCostModelRule)
        {
            // A null record gives a null wrapper.
            if (wSSimpleCostModelRule == null)
            {
                return null;
            }

            return new WSSimpleCostModelRule(wSObject, wSSimpleCostModelRule);
        }

        /// <summary>
        /// Creates a Web service client for invoking CostmodelWSSimpleCostModelRule's Web service methods.
        /// </summary>
        /// <param name="url">The url this currently active web service is on.</param>
        /// <returns>
        /// A CostmodelWSSimpleCostModelRuleService instance configured for use.
        /// </returns>
        protected override SoapHttpClientProtocol createWebService(string url)
        {
            CostmodelWSSimpleCostModelRuleService webService = new CostmodelWSSimpleCostModelRuleService();
            // The endpoint is the base url with "/CostmodelWSSimpleCostModelRule" appended. A
            // trailing slash on the base url would double the separator.
            webService.Url = url + "/CostmodelWSSimpleCostModelRule";
            return webService;
        }

        /// <summary>
        /// Determines equality between this and another WSSimpleCostModelRule object.
        /// </summary>
        /// <param name="o">The object to compare to.</param>
        /// <returns>
        /// True if o is equal to this object, false if not.
        /// </returns>
        public override bool Equals(System.Object o)
        {
            if (this == o)
            {
                return true;
            }
            if (o == null || !(GetType().Equals(o.GetType())))
            {
                return false;
            }
            CostmodelWSSimpleCostModelRule o1 = this.getWSSimpleCostModelRuleDataTransferObject();
            CostmodelWSSimpleCostModelRule o2 = ((WSSimpleCostModelRule)o).getWSSimpleCostModelRuleDataTransferObject();
            if ((o1 == null) || (o2 == null))
            {
                return false;
            }
            // Both name and id must match, the same pair listed in IDENTIFIERS. Other fields, such
            // as the clauses, are not compared.
            if (!System.Object.Equals(o1.name, o2.name))
            {
                return false;
            }
            if (!o1.id.Equals(o2.id))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the Java style hash code of this WSSimpleCostModelRule object.
        /// </summary>
        /// <returns>
        /// The hash code for this WSSimpleCostModelRule object.
        /// </returns>
        public override int GetHashCode()
        {
            int GetHashCode = 1;
            CostmodelWSSimpleCostModelRule o = this.getWSSimpleCostModelRuleDataTransferObject();
            if (o == null)
            {
                return 0;
            }
            // A null name adds 0 to the hash. For example, a null name and id 5 give 31 * (31 * 1
            // + 0) + 5 = 966.
            GetHashCode = 31 * GetHashCode + (o.name == null ? 0 : o.name.GetHashCode());
            GetHashCode = 31 * GetHashCode + o.id;
            return GetHashCode;
        }

        /// <summary>
        /// These names must stay in step with the fields compared in Equals and hashed in
        /// GetHashCode.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new string[] {"getName",
                                                                                "getId",
                                                                               });

        /// <summary>
        /// Checks if the input name matches the name of any composite identifier properties
        /// of the mapped data object.  More than one property can be comprised by the identifying
        /// composite property.
        /// </summary>
        /// <param name="name">getMemberName of the property to check.</param>
        /// <returns>true if the input name is part of the composite object identifier, false otherwise.</returns>
        public override bool IsIdentifierProperty(string name)
        {
            return IDENTIFIERS.Contains(name);
        }

        /// <summary>
        /// Retreives the WSCostModelActionClause associated with this WSSimpleCostModelRule object.
        /// </summary>
        /// <returns>
        /// The WSCostModelActionClause associated with this object.
        /// </returns>
        public WSCostModelActionClause getCostModelActionClause
        {
            get
            {
                Com.Garsavel.Webservices.Data.CostmodelWSCostModelActionClause wSCostModelActionClause = this.getWSSimpleCostModelRuleDataTransferObject().costModelActionClause;
                // When no action clause is stored, the getter returns null rather than an empty
                // wrapper.
                if (wSCostModelActionClause == null)
                {
                    return null;
                }
                return wSCostModelActionClause == null ? null : WSCostModelActionClause.createWSCostModelActionClause(this, wSCostModelActionClause);
            }
            set
            {
                WSCostModelActionClause wSCostModelActionClause = value;
                Com.Garsavel.Webservices.Data.CostmodelWSCostModelActionClause c = null;
                // Only the data record of the clause is stored. Assigning null removes the action
                // clause from the rule.
                c = wSCostModelActionClause == null ? null : wSCostModelActionClause.getWSCostModelActionClauseDataTransferObject();
                this.getWSSimpleCostModelRuleDataTransferObject().costModelActionClause = c;
            }
        }

        /// <summary>
        /// Retreives the WSCostModelConditionClause associated with this WSSimpleCostModelRule object.
        /// </summary>
        /// <returns>
        /// The WSCostModelConditionClause associated with this object.
        /// </returns>
        public WSCostModelConditionClause getCostModelConditionClause
        {
            get
            {
                Com.Garsavel.Webservices.Data.CostmodelWSCostModelConditionClause wSCostModelConditionClause = this.getWSSimpleCostModelRuleDataTransferObject().costModelConditionClause;
                // When no condition clause is stored, the getter returns null.
                if (wSCostModelConditionClause == null)
                {
                    return null;
                }
                return wSCostModelConditionClause == null ? null : WSCostModelConditionClause.createWSCostModelConditionClause(this, wSCostModelConditionClause);
            }
            set
            {
                WSCostModelConditionClause wSCostModelConditionClause = value;
                Com.Garsavel.Webservices.Data.CostmodelWSCostModelConditionClause c = null;
                // Only the data record of the clause is stored. Assigning null removes the
                // condition clause from the rule.
                c = wSCostModelConditionClause == null ? null : wSCostModelConditionClause.getWSCostModelConditionClauseDataTransferObject();
                this.getWSSimpleCostModelRuleDataTransferObject().costModelConditionClause = c;
            }
        }

        /// <summary>
        /// Finds the associated cost model(s) using this rule.
        /// </summary>
        /// <returns>
        /// a list of associated cost models
        /// </returns>
        override public WSCostModel[] getCostModels()
        {
            // The client is obtained before the try block, so the finally block returns it to the
            // shared list even if the call throws.
            CostmodelWSSimpleCostModelRuleService webService = (CostmodelWSSimpleCostModelRuleService)getWebService(services, url);
            try
            {
                CostmodelWSCostModel[] result = webService.getCostModels(this.tokenParameter, this.getWSSimpleCostModelRuleDataTransferObject());
                // The result keeps the length and order of the service reply. Null entries stay
                // null instead of being dropped, and an empty reply gives an empty array.
                WSCostModel[] cs = new WSCostModel[result.Length];
                for (int i = 0; i < cs.Length; i++)
                {
                    cs[i] = result[i] == null ? null : WSCostModel.createWSCostModel(this, result[i]);
                }

                return cs;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Finds the cost models that use the given cost model rule.
        /// </summary>
        /// <param name="token">The session token passed to the service.</param>
        /// <param name="wSCostModelRule">The cost model rule reference passed to the service.</param>
        /// <returns>
        /// a list of cost models
        /// </returns>
        override public WSCostModel[] getCostModels_(string token, string wSCostModelRule)
        {
            CostmodelWSSimpleCostModelRuleService webService = (CostmodelWSSimpleCostModelRuleService)getWebService(services, url);
            try
            {
                // The token and rule reference are sent exactly as given, not this object's
                // tokenParameter or record. The result therefore depends only on the arguments,
                // not on this rule.
                CostmodelWSCostModel[] result = webService.getCostModels_(token, wSCostModelRule);
                WSCostModel[] cs = new WSCostModel[result.Length];
                for (int i = 0; i < cs.Length; i++)
                {
                    // Each cost model is wrapped with this object's configuration, and null
                    // entries are kept in place.
                    cs[i] = result[i] == null ? null : WSCostModel.createWSCostModel(this, result[i]);
                }

                return cs;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }
    }
}
