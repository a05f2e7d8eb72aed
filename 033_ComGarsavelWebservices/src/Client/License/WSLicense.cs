using System;
using System.Collections;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.License
{
    /// <summary>
    /// Represents an Enterprise License.
    /// </summary>
    public class WSLicense : WSObject
    {
        /// <summary>
        /// Names the identifier property that IsIdentifierProperty matches by exact string.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new String[] { "getId"});

        /// <summary>
        /// Creates a new WSLicense object.
        /// </summary>
        public WSLicense() : base()
        {
            dataTransferObject = new LicenseWSLicense();
        }

        /// <summary>
        /// Creates a new WSLicense object.
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        public WSLicense(WSObject wSObject) : base(wSObject, new LicenseWSLicense()) {}

        /// <summary>
        /// Creates a new WSLicense object.
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        /// <param name="dataObject">a WSLicense that is wrapped by this WSLicense</param>
        public WSLicense(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {}

        public LicenseWSLicense getWSLicenseDataTransferObject()
        {
            return (LicenseWSLicense) dataTransferObject;
        }

        /// <summary>
        /// Static method that creates a WSLicense.
        /// 
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        /// <param name="wSLicense">a LicenseWSLicense that is wrapped by this WSLicense</param>
        public static WSLicense createWSLicense(WSObject wSObject, LicenseWSLicense wSLicense)
        {
            // The null check comes first, then the subtype check, then the base fallback. This
            // order makes a numeric license from the server come back as a WSNumericLicense rather
            // than a plain WSLicense.
            if (wSLicense == null)
            {
                return null;
            }
            else if (wSLicense is LicenseWSNumericLicense)
            {
                return WSNumericLicense.createWSNumericLicense(wSObject, (LicenseWSNumericLicense) wSLicense);
            }
            return new WSLicense(wSObject, wSLicense);
        }

        /// <summary>
        /// This method checks if the Objects are the same.
        /// It work in a recursive fashion.
        /// </summary>
        public override bool Equals(object o)
        {
            if (this == o)
                return true;
            // The exact type must match, so a WSLicense and a WSNumericLicense with the same id
            // are not equal.
            if (!this.GetType().Equals(o.GetType()))
                return false;

            LicenseWSLicense data1 = this.getWSLicenseDataTransferObject();
            LicenseWSLicense data2 = ((WSLicense) o).getWSLicenseDataTransferObject();
            if (data1 == null || data2 == null)
                return false;
            // Identity is the id alone. Expiry, type, date and company do not take part.
            if (!data1.id.Equals(data2.id)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This method returns a hashCode for the WSObject.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 1;
            LicenseWSLicense dataObject = this.getWSLicenseDataTransferObject();
            if (dataObject == null)
                return 0;
            // Uses only the id, to match Equals. For example, id 12 gives 31 * 1 + 12 = 43.
            result = 31 * result + dataObject.id;
            return result;
        }

        /// <summary>
        /// This method checks if the identifier
        /// has been set or just initialized to defaults.
        /// </summary>
        public override bool IsIdentifierProperty(String name)
        {
            return IDENTIFIERS.Contains(name);
        }

        /// <summary>
        /// Gives get/set access to the isExpired field.
        /// </summary>
        public bool isExpired
        {
            get
            {
                bool tmp = this.getWSLicenseDataTransferObject().isExpired;
                return tmp;
            }
            // This setter changes only the local transfer object; no server call is made here.
            set { this.getWSLicenseDataTransferObject().isExpired = value; }
        }

        /// <summary>
        /// Gives get/set access to the licenseType field.
        /// </summary>
        public string getLicenseType
        {
            get
            {
                string tmp = this.getWSLicenseDataTransferObject().licenseType;
                return tmp;
            }
            set { this.getWSLicenseDataTransferObject().licenseType = value; }
        }

        /// <summary>
        /// Gives get/set access to the expirationDate field.
        /// </summary>
        public DateTime getExpirationDate
        {
            get
            {
                DateTime tmp = this.getWSLicenseDataTransferObject().expirationDate;
                return tmp;
            }
            set { this.getWSLicenseDataTransferObject().expirationDate = value; }
        }

        /// <summary>
        /// Gives get/set access to the companyId field.
        /// </summary>
        public string getCompanyId
        {
            get
            {
                string tmp = this.getWSLicenseDataTransferObject().companyId;
                return tmp;
            }
            set { this.getWSLicenseDataTransferObject().companyId = value; }
        }
    }
}
