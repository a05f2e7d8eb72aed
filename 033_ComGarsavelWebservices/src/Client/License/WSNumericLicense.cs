using System;
using System.Collections;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.License
{
    /// <summary>
    /// Represents a Numeric Enterprise License.
    /// </summary>
    public class WSNumericLicense : WSLicense
    {
        /// <summary>
        /// This is a separate list from the one in WSLicense, because the override below reads this
        /// class's own static field.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new String[] { "getId"});

        /// <summary>
        /// Creates a new WSNumericLicense object.
        /// </summary>
        public WSNumericLicense() : base()
        {
            // base() has already set a plain LicenseWSLicense. Replacing it here lets the cast in
            // getWSNumericLicenseDataTransferObject succeed.
            dataTransferObject = new LicenseWSNumericLicense();
        }

        /// <summary>
        /// Creates a new WSNumericLicense object.
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        public WSNumericLicense(WSObject wSObject)
            : base(wSObject, new LicenseWSNumericLicense())
        {
        }

        /// <summary>
        /// Creates a new WSNumericLicense object.
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        /// <param name="dataObject">a WSNumericLicense that is wrapped by this WSNumericLicense</param>
        public WSNumericLicense(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
            : base(wSObject, dataObject)
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException if the wrapped object is a plain LicenseWSLicense.
        /// That can happen when the (WSObject, dataObject) constructor is given the base type.
        /// </summary>
        public LicenseWSNumericLicense getWSNumericLicenseDataTransferObject()
        {
            return (LicenseWSNumericLicense) dataTransferObject;
        }

        /// <summary>
        /// Static method that creates a WSNumericLicense.
        /// 
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        /// <param name="wSNumericLicense">a LicenseWSNumericLicense that is wrapped by this WSNumericLicense</param>
        public static WSNumericLicense createWSNumericLicense(WSObject wSObject,
                                                              LicenseWSNumericLicense wSNumericLicense)
        {
            if (wSNumericLicense == null)
            {
                return null;
            }
            return new WSNumericLicense(wSObject, wSNumericLicense);
        }

        /// <summary>
        /// This method checks if the Objects are the same.
        /// It work in a recursive fashion.
        /// </summary>
        public override bool Equals(object o)
        {
            if (this == o)
                return true;
            // The exact type must match, so a plain WSLicense with the same id is not equal to
            // this object.
            if (!this.GetType().Equals(o.GetType()))
                return false;

            LicenseWSNumericLicense data1 = this.getWSNumericLicenseDataTransferObject();
            LicenseWSNumericLicense data2 = ((WSNumericLicense) o).getWSNumericLicenseDataTransferObject();
            if (data1 == null || data2 == null)
                return false;
            // Identity is the id alone. Total and available counts do not take part.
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
            LicenseWSNumericLicense dataObject = this.getWSNumericLicenseDataTransferObject();
            if (dataObject == null)
                return 0;
            // Same formula as WSLicense, so an id gives the same hash in both classes. For
            // example, id 5 gives 36.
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
        /// Gives get/set access to the totalLicenses field.
        /// </summary>
        public int getTotalLicenses
        {
            get
            {
                int tmp = this.getWSNumericLicenseDataTransferObject().totalLicenses;
                return tmp;
            }
            // Nothing here relates total to available. No ordering or range is enforced between
            // the two counts.
            set { this.getWSNumericLicenseDataTransferObject().totalLicenses = value; }
        }

        /// <summary>
        /// Gives get/set access to the availableLicenses field.
        /// </summary>
        public int getAvailableLicenses
        {
            get
            {
                int tmp = this.getWSNumericLicenseDataTransferObject().availableLicenses;
                return tmp;
            }
            set { this.getWSNumericLicenseDataTransferObject().availableLicenses = value; }
        }
    }
}
