using System;
using System.Collections;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Linguistic
{
    /// <summary>
    /// Object base for Filter Configurations.
    /// </summary>
    public class WSFilterConfiguration : WSObject
    {
        /// <summary>
        /// The configuration name exposed as the default value for callers.
        /// </summary>
        public static readonly String DEFAULT_CONFIGURATION_NAME = "Default";
        /// <summary>
        /// This list is empty, even though Equals and GetHashCode identify a configuration by
        /// filterName and configurationName.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new String[] { });

        /// <summary>
        /// Creates a new WSFilterConfiguration object.
        /// </summary>
        public WSFilterConfiguration() : base()
        {
            dataTransferObject = new LinguisticWSFilterConfiguration();
        }

        /// <summary>
        /// Creates a new WSFilterConfiguration object.
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        public WSFilterConfiguration(WSObject wSObject)
            : base(wSObject, new LinguisticWSFilterConfiguration())
        {
        }

        /// <summary>
        /// Creates a new WSFilterConfiguration object.
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        /// <param name="dataObject">a WSFilterConfiguration that is wrapped by this WSFilterConfiguration</param>
        public WSFilterConfiguration(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {}

        public LinguisticWSFilterConfiguration getWSFilterConfigurationDataTransferObject()
        {
            return (LinguisticWSFilterConfiguration) dataTransferObject;
        }

        /// <summary>
        /// Static method that creates a WSFilterConfiguration.
        /// 
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        /// <param name="wSFilterConfiguration">a LinguisticWSFilterConfiguration that is wrapped by this WSFilterConfiguration</param>
        public static WSFilterConfiguration createWSFilterConfiguration(WSObject wSObject,
                                                                        LinguisticWSFilterConfiguration
                                                                            wSFilterConfiguration)
        {
            if (wSFilterConfiguration == null)
            {
                return null;
            }
            return new WSFilterConfiguration(wSObject, wSFilterConfiguration);
        }

        /// <summary>
        /// This method checks if the Objects are the same.
        /// It work in a recursive fashion.
        /// </summary>
        public override bool Equals(object o)
        {
            if (this == o)
                return true;
            // The exact type must match, so subclass instances never equal this class.
            if (o == null || !this.GetType().Equals(o.GetType()))
                return false;

            LinguisticWSFilterConfiguration data1 = this.getWSFilterConfigurationDataTransferObject();
            LinguisticWSFilterConfiguration data2 = ((WSFilterConfiguration) o).getWSFilterConfigurationDataTransferObject();
            if (data1 == null || data2 == null)
                return false;
            // Identity is the pair filterName and configurationName. Both must be equal, and
            // comparison is case-sensitive ordinal string equality.
            if (!String.Equals(data1.filterName, data2.filterName)) {
                return false;
            }
            if (!String.Equals(data1.configurationName, data2.configurationName)) {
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
            LinguisticWSFilterConfiguration dataObject = this.getWSFilterConfigurationDataTransferObject();
            if (dataObject == null)
                return 0;
            // Null names count as 0, so two null names give 31 * (31 * 1 + 0) + 0 = 961.
            // String.GetHashCode can differ between runtimes, so the result is not for storage.
            result = 31 * result + (dataObject.filterName == null ? 0 : dataObject.filterName.GetHashCode());
            result = 31 * result + (dataObject.configurationName == null ? 0 : dataObject.configurationName.GetHashCode());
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
        /// Gives get/set access to the filterName field.
        /// </summary>
        public string getFilterName
        {
            get
            {
                string tmp = this.getWSFilterConfigurationDataTransferObject().filterName;
                return tmp;
            }
            // Changing filterName or configurationName changes this object's hash. Do not change
            // them while the object is a key in a hashed collection.
            set { this.getWSFilterConfigurationDataTransferObject().filterName = value; }
        }

        /// <summary>
        /// Gives get/set access to the configurationName field.
        /// </summary>
        public string getConfigurationName
        {
            get
            {
                string tmp = this.getWSFilterConfigurationDataTransferObject().configurationName;
                return tmp;
            }
            set { this.getWSFilterConfigurationDataTransferObject().configurationName = value; }
        }
    }
}
