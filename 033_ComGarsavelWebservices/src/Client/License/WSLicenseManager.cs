using System;
using System.Collections;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.License
{
    /// <summary>
    /// This object manages Licensing options.
    /// </summary>
    public class WSLicenseManager : WSObject
    {
        /// <summary>
        /// This list is static, so all license managers pass the same list to getWebService and
        /// returnWebService.
        /// </summary>
        private static IList services = new ArrayList();
        /// <summary>
        /// This class has no identifier properties, so IsIdentifierProperty always returns false
        /// here.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new String[] { });

        /// <summary>
        /// Creates a new WSLicenseManager object.
        /// </summary>
        public WSLicenseManager() : base()
        {
            dataTransferObject = new LicenseWSLicenseManager();
        }

        /// <summary>
        /// Creates a new WSLicenseManager object.
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        public WSLicenseManager(WSObject wSObject) : base(wSObject, new LicenseWSLicenseManager()) {}

        /// <summary>
        /// Creates a new WSLicenseManager object.
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        /// <param name="dataObject">a WSLicenseManager that is wrapped by this WSLicenseManager</param>
        public WSLicenseManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {}

        public LicenseWSLicenseManager getWSLicenseManagerDataTransferObject()
        {
            return (LicenseWSLicenseManager) dataTransferObject;
        }

        /// <summary>
        /// Static method that creates a WSLicenseManager.
        /// 
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        /// <param name="wSLicenseManager">a LicenseWSLicenseManager that is wrapped by this WSLicenseManager</param>
        public static WSLicenseManager createWSLicenseManager(WSObject wSObject, LicenseWSLicenseManager wSLicenseManager)
        {
            if (wSLicenseManager == null)
            {
                return null;
            }
            return new WSLicenseManager(wSObject, wSLicenseManager);
        }

        /// <summary>
        /// The service name is appended to the base url to form the full endpoint of the license
        /// service.
        /// </summary>
        protected override SoapHttpClientProtocol createWebService(string url)
        {
            LicenseWSLicenseManagerService webService = new LicenseWSLicenseManagerService();
            webService.Url = url + "/LicenseWSLicenseManager";
            return webService;
        }

        /// <summary>
        /// This method checks if the Objects are the same.
        /// It work in a recursive fashion.
        /// </summary>
        public override bool Equals(object o)
        {
            if (this == o)
                return true;
            if (!this.GetType().Equals(o.GetType()))
                return false;

            LicenseWSLicenseManager data1 = this.getWSLicenseManagerDataTransferObject();
            LicenseWSLicenseManager data2 = ((WSLicenseManager) o).getWSLicenseManagerDataTransferObject();
            if (data1 == null || data2 == null)
                return false;
            // Any two managers of this exact type that both have transfer objects are equal.
            return true;
        }

        /// <summary>
        /// This method returns a hashCode for the WSObject.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 1;
            LicenseWSLicenseManager dataObject = this.getWSLicenseManagerDataTransferObject();
            if (dataObject == null)
                return 0;
            // The hash is the constant 1 for every manager with a transfer object, consistent with
            // Equals.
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
        /// Adds a license key.
        /// </summary>
        /// <param name="licenseKey"> encrypted license key string.</param>
        public virtual WSLicense addLicense(String licenseKey)
        {
            // The proxy is taken outside the try block and always returned in finally, even when
            // the call throws.
            LicenseWSLicenseManagerService webService = (LicenseWSLicenseManagerService) getWebService(services, url);
            try
            {
                // The key string is sent as given. What the server returns is wrapped through
                // createWSLicense, so numeric licenses keep their subtype.
                LicenseWSLicense returnObject = webService.addLicense(tokenParameter, licenseKey);
                WSLicense returnWSObject = null;
                returnWSObject = (returnObject == null)
                                     ? null
                                     : WSLicense.createWSLicense(this, returnObject);
                return returnWSObject;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Gets all license keys.
        /// </summary>
        public virtual WSLicense[] getLicenses()
        {
            LicenseWSLicenseManagerService webService = (LicenseWSLicenseManagerService) getWebService(services, url);
            try
            {
                // The reply array must not be null, because its Length is read without a check. An
                // empty reply gives an empty array.
                LicenseWSLicense[] returnObject = webService.getLicenses(tokenParameter);
                WSLicense[] returnWSObject = new WSLicense[returnObject.Length];
                for (int i = 0; i < returnObject.Length; i++)
                {
                    // A null element stays null at the same index. The others go through
                    // createWSLicense, so numeric entries become WSNumericLicense.
                    returnWSObject[i] = (returnObject[i] == null)
                                            ? null
                                            : WSLicense.createWSLicense(this, returnObject[i]);
                }
                return returnWSObject;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Checks if a license key is valid.
        /// </summary>
        /// <param name="licenseKey"> encrypted license key string.</param>
        public virtual bool isValidLicenseKey(String licenseKey)
        {
            LicenseWSLicenseManagerService webService = (LicenseWSLicenseManagerService) getWebService(services, url);
            try
            {
                // The server's answer is returned as is, and the key is not checked locally.
                bool returnObject = webService.isValidLicenseKey(tokenParameter, licenseKey);
                return returnObject;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Removes a license.
        /// </summary>
        public virtual void removeLicense(WSLicense license)
        {
            LicenseWSLicenseManagerService webService = (LicenseWSLicenseManagerService) getWebService(services, url);
            try
            {
                WSLicense temp = license;
                LicenseWSLicense tempLicense = null;
                // Only the license's transfer object is sent, and a null license is sent as null.
                tempLicense = (temp == null) ? null : temp.getWSLicenseDataTransferObject();
                webService.removeLicense(tokenParameter, tempLicense);
            }
            finally
            {
                returnWebService(services, webService);
            }
        }
    }
}
