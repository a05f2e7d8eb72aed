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
    /// Webtier client side control object for CostmodelWSLocaleCosts.  This
    /// class wraps the data object and provides method for invoking the remote service
    /// methods for instances of CostmodelWSLocaleCosts.
    ///
    /// WSLocaleCosts
    ///    (defined in LocaleCosts.idm)
    /// </summary>

    public class WSLocaleCosts : WSObject
    {
        /// <summary>
        /// This list is static, so all WSLocaleCosts instances share it. Every remote call of this
        /// class hands it to getWebService and returnWebService.
        /// </summary>
        private static IList services = new ArrayList();
        /// <summary>
        /// Constructs the object using the empty constructor of the underlying WSObject data object.
        /// </summary>
        public WSLocaleCosts()
                : base()
        {
            // The typed accessor casts this field to CostmodelWSLocaleCosts, so this assignment
            // must supply a record of that type.
            dataTransferObject = new CostmodelWSLocaleCosts();
        }

        /// <summary>
        /// Constructs a new object with the same <see cref="Config.URL"/> and sessionId in the <see cref="Config.URL"/>
        /// as the parameter WSObject and initializes its dataTransferObject by constructing a new
        /// CostmodelWSLocaleCosts.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        public WSLocaleCosts(WSObject wSObject)
                : base(wSObject, new CostmodelWSLocaleCosts())
        {
        }

        /// <summary>
        /// Constructs a new object with the same <see cref="Config.URL"/> and sessionId in the <see cref="Config.URL"/>
        /// as the parameter WSObject and initializes its dataTransferObject with the parameter
        /// CostmodelWSLocaleCosts.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        /// <param name="dataObject">The CostmodelWSLocaleCosts that stores this WSLocaleCosts object's data.</param>
        public WSLocaleCosts(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
                : base(wSObject, dataObject)
        {
        }

        /// <summary>
        /// Returns the CostmodelWSLocaleCosts object associated with this object.
        /// </summary>
        /// <returns>
        /// This object's data encapsulated in a CostmodelWSLocaleCosts object.
        /// </returns>
        public CostmodelWSLocaleCosts getWSLocaleCostsDataTransferObject()
        {
            // Throws InvalidCastException if the constructor was given a data object of any other
            // type.
            return (CostmodelWSLocaleCosts)dataTransferObject;
        }

        /// <summary>
        /// Creates a new instance of WSLocaleCosts with the given <see cref="WSObject"/> and CostmodelWSLocaleCosts.
        /// </summary>
        /// <param name="wSObject">The WSObject to retrieve shared configuration information from.</param>
        /// <param name="wSLocaleCosts">The CostmodelWSLocaleCosts to construct with.</param>
        /// <returns>
        /// A new WSLocaleCosts wrapper object for the given CostmodelWSLocaleCosts Web service data object.
        /// </returns>
        public static WSLocaleCosts createWSLocaleCosts(WSObject wSObject, CostmodelWSLocaleCosts wSLocaleCosts)
        {
            // A null record gives a null wrapper.
            if (wSLocaleCosts == null)
            {
                return null;
            }
            else if (wSLocaleCosts is ScopingWSCostModelLocale)
            {
                // Scoping cost-model-locale records get their more specific wrapper. This check
                // must stay ahead of the general return below, or such records would be wrapped as
                // plain WSLocaleCosts.
                return Com.Garsavel.Webservices.Client.Scoping.WSCostModelLocale.createWSCostModelLocale(wSObject, (ScopingWSCostModelLocale)wSLocaleCosts);
            }

            return new WSLocaleCosts(wSObject, wSLocaleCosts);
        }

        /// <summary>
        /// Creates a Web service client for invoking CostmodelWSLocaleCosts's Web service methods.
        /// </summary>
        /// <param name="url">The url this currently active web service is on.</param>
        /// <returns>
        /// A CostmodelWSLocaleCostsService instance configured for use.
        /// </returns>
        protected override SoapHttpClientProtocol createWebService(string url)
        {
            CostmodelWSLocaleCostsService webService = new CostmodelWSLocaleCostsService();
            // The endpoint is the base url with "/CostmodelWSLocaleCosts" appended. A base url
            // ending in a slash would produce two slashes in the path.
            webService.Url = url + "/CostmodelWSLocaleCosts";
            return webService;
        }

        /// <summary>
        /// Determines equality between this and another WSLocaleCosts object.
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
            if ((o == null) || !(GetType().Equals(o.GetType())))
            {
                return false;
            }
            CostmodelWSLocaleCosts o1 = this.getWSLocaleCostsDataTransferObject();
            CostmodelWSLocaleCosts o2 = ((WSLocaleCosts)o).getWSLocaleCostsDataTransferObject();
            if ((o1 == null) || (o2 == null))
            {
                return false;
            }
            // Only id decides equality. Two records with the same id but different prices or
            // locales are equal, which matches the single entry in IDENTIFIERS.
            if (!o1.id.Equals(o2.id))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the Java style hash code of this WSLocaleCosts object.
        /// </summary>
        /// <returns>
        /// The hash code for this WSLocaleCosts object.
        /// </returns>
        public override int GetHashCode()
        {
            int GetHashCode = 1;
            CostmodelWSLocaleCosts o = this.getWSLocaleCostsDataTransferObject();
            if (o == null)
            {
                return 0;
            }
            // Only id feeds the hash, matching Equals. For example, id 7 gives 31 * 1 + 7 = 38.
            GetHashCode = 31 * GetHashCode + o.id;
            return GetHashCode;
        }

        /// <summary>
        /// "getId" names the same property that Equals and GetHashCode compare.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new string[] {"getId",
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
        /// Getter and setter method for perfectPrice property.
        /// </summary>
        public double getPerfectPrice {get { double temp = this.getWSLocaleCostsDataTransferObject().perfectPrice; return temp; } set { this.getWSLocaleCostsDataTransferObject().perfectPrice = value; } }

        /// <summary>
        /// Retreives the WSLocale associated with this WSLocaleCosts object.
        /// </summary>
        /// <returns>
        /// The WSLocale associated with this object.
        /// </returns>
        public Com.Garsavel.Webservices.Client.User.WSLocale getLocale
        {
            get
            {
                // When no locale is stored, the getter returns null rather than an empty wrapper.
                Com.Garsavel.Webservices.Data.UserWSLocale wSLocale = this.getWSLocaleCostsDataTransferObject().locale;
                if (wSLocale == null)
                {
                    return null;
                }
                return wSLocale == null ? null : Com.Garsavel.Webservices.Client.User.WSLocale.createWSLocale(this, wSLocale);
            }
            set
            {
                Com.Garsavel.Webservices.Client.User.WSLocale wSLocale = value;
                Com.Garsavel.Webservices.Data.UserWSLocale u = null;
                u = wSLocale == null ? null : wSLocale.getWSLocaleDataTransferObject();
                this.getWSLocaleCostsDataTransferObject().locale = u;
            }
        }

        /// <summary>
        /// Retrieves the atttribute from the data object.
        /// </summary>
        /// <returns>
        /// The value attribute from the data object.
        /// </returns>
        public double getIcePrice
        {
            get
            {
                double v = this.getWSLocaleCostsDataTransferObject().icePrice;
                return v;
            }
            set
            {
                this.getWSLocaleCostsDataTransferObject().icePrice = value;
            }
        }

        /// <summary>
        /// Retreives the WSCostModel associated with this WSLocaleCosts object.
        /// </summary>
        /// <returns>
        /// The WSCostModel associated with this object.
        /// </returns>
        public WSCostModel getCostModel
        {
            get
            {
                // When no cost model is stored, the getter returns null. Otherwise it wraps the
                // record with this object's configuration.
                Com.Garsavel.Webservices.Data.CostmodelWSCostModel wSCostModel = this.getWSLocaleCostsDataTransferObject().costModel;
                if (wSCostModel == null)
                {
                    return null;
                }
                return wSCostModel == null ? null : WSCostModel.createWSCostModel(this, wSCostModel);
            }
            set
            {
                WSCostModel wSCostModel = value;
                Com.Garsavel.Webservices.Data.CostmodelWSCostModel c = null;
                // Only the data record of the given cost model is stored. Assigning null clears
                // the link.
                c = wSCostModel == null ? null : wSCostModel.getWSCostModelDataTransferObject();
                this.getWSLocaleCostsDataTransferObject().costModel = c;
            }
        }

        /// <summary>
        /// Retrieves the atttribute from the data object.
        /// </summary>
        /// <returns>
        /// The value attribute from the data object.
        /// </returns>
        public double getRepetitionPrice
        {
            get
            {
                double v = this.getWSLocaleCostsDataTransferObject().repetitionPrice;
                return v;
            }
            set
            {
                this.getWSLocaleCostsDataTransferObject().repetitionPrice = value;
            }
        }

        /// <summary>
        /// Retrieves the atttribute from the data object.
        /// </summary>
        /// <returns>
        /// The value attribute from the data object.
        /// </returns>
        public double[] getFuzzyPrices
        {
            get
            {
                // The stored array itself is returned, not a copy. Changing its elements changes
                // this record.
                double[] v = this.getWSLocaleCostsDataTransferObject().fuzzyPrices;
                return v;
            }
            set
            {
                this.getWSLocaleCostsDataTransferObject().fuzzyPrices = value;
            }
        }

        /// <summary>
        /// Asks the remote service for the price of the given fuzzy range under these locale costs.
        /// </summary>
        /// <param name="range">The fuzzy scope range to price.</param>
        /// <returns>
        /// The price returned by the service.
        /// </returns>
        virtual public double getFuzzyPrice(Com.Garsavel.Webservices.Client.Scoping.WSScopeRange range)
        {
            // The client is obtained before the try block, so the finally block only hands back a
            // client that was actually obtained. It is handed back even when the call throws.
            CostmodelWSLocaleCostsService webService = (CostmodelWSLocaleCostsService)getWebService(services, url);
            try
            {
                Com.Garsavel.Webservices.Client.Scoping.WSScopeRange temp = range;
                Com.Garsavel.Webservices.Data.ScopingWSScopeRange scope = null;
                // A null range is sent to the service as a null scope.
                scope = temp == null ? null : temp.getWSScopeRangeDataTransferObject();

                // The whole locale-costs record goes to the service together with the session
                // token. The price is computed remotely on each call and nothing is cached here.
                double ds = webService.getFuzzyPrice(this.tokenParameter, this.getWSLocaleCostsDataTransferObject(), scope);
                return ds;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }
    }
}
