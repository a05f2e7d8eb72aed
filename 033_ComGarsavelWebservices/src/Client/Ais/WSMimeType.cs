/*
 * Client-side wrapper for a MIME type record held on an AisWSMimeType data object: a type and
 * subtype, a default extension, further extensions, a text flag and an optional filter
 * configuration. Unlike the mount and node wrappers, it creates no web service proxy; every
 * accessor just reads or writes the local data object. Equality and hashing cover all six fields,
 * and two private helpers compare and hash the string array of extra extensions element by
 * element.
 */
namespace Com.Garsavel.Webservices.Client.Ais
{
    
    
    public class WSMimeType : WSObject
    {
        /// <summary>
        /// The list is empty, so IsIdentifierProperty reports false for every name.
        /// </summary>
        private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[0]);
        
        /// <summary>
        /// Stores a fresh data object so the accessors have something to read from and write to.
        /// </summary>
        public WSMimeType()
        {
            dataTransferObject = new Com.Garsavel.Webservices.Data.AisWSMimeType();
        }
        
        public WSMimeType(WSObject wSObject) : 
                base(wSObject, new Com.Garsavel.Webservices.Data.AisWSMimeType())
        {
        }
        
        /// <summary>
        /// Accepts any data object. A different type only fails, with InvalidCastException, when
        /// getWSMimeTypeDataTransferObject casts it.
        /// </summary>
        public WSMimeType(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
                base(wSObject, dataObject)
        {
        }
        
        public Com.Garsavel.Webservices.Data.AisWSMimeType getWSMimeTypeDataTransferObject()
        {
            return ((Com.Garsavel.Webservices.Data.AisWSMimeType)(dataTransferObject));
        }
        
        /// <summary>
        /// Null data gives null; any other data gives a plain WSMimeType, since this factory has no
        /// subtype dispatch.
        /// </summary>
        public static WSMimeType createWSMimeType(WSObject wSObject, Com.Garsavel.Webservices.Data.AisWSMimeType wSMimeType)
        {
            if ((wSMimeType == null))
            {
                return null;
            }
            return new WSMimeType(wSObject, wSMimeType);
        }
        
        /// <summary>
        /// Requires the same runtime type and equal values in all six fields. Strings and the
        /// filter configuration data object are compared with object.Equals, so two nulls match.
        /// The extensions array goes through ArraysEqual, which compares contents rather than
        /// references. If either side has no data, the result is false unless both are the same
        /// reference.
        /// </summary>
        public override bool Equals(object o)
        {
            if ((this == o))
            {
                return true;
            }
            if ((o == null))
            {
                return false;
            }
            if ((GetType().Equals(o.GetType()) == false))
            {
                return false;
            }
            Com.Garsavel.Webservices.Data.AisWSMimeType thisData = this.getWSMimeTypeDataTransferObject();
            Com.Garsavel.Webservices.Data.AisWSMimeType otherData = ((WSMimeType)(o)).getWSMimeTypeDataTransferObject();
            if (((thisData == null) 
                        || (otherData == null)))
            {
                return false;
            }
            if ((object.Equals(thisData.type, otherData.type) == false))
            {
                return false;
            }
            if ((ArraysEqual(thisData.otherExtensions, otherData.otherExtensions) == false))
            {
                return false;
            }
            if ((object.Equals(thisData.filterConfiguration, otherData.filterConfiguration) == false))
            {
                return false;
            }
            if ((object.Equals(thisData.subtype, otherData.subtype) == false))
            {
                return false;
            }
            if ((thisData.isText.Equals(otherData.isText) == false))
            {
                return false;
            }
            if ((object.Equals(thisData.defaultExtension, otherData.defaultExtension) == false))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Folds the same six fields, in Equals order, with factor 31; the filter configuration
        /// contributes its data object's own hash. For example, with every string and the array
        /// null and isText false: 1 → 31 → 961 → 29791 → 923521 → 923521*31+1 = 28629152 →
        /// 887503712.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 1;
            Com.Garsavel.Webservices.Data.AisWSMimeType data = this.getWSMimeTypeDataTransferObject();
            if ((data == null))
            {
                return 0;
            }
            result = ((31 * result) 
                        + ((data.type == null) ? 0 : data.type.GetHashCode()));
            result = ((31 * result) 
                        + ((data.otherExtensions == null) ? 0 : ArrayHashCode(data.otherExtensions)));
            result = ((31 * result) 
                        + ((data.filterConfiguration == null) ? 0 : data.filterConfiguration.GetHashCode()));
            result = ((31 * result) 
                        + ((data.subtype == null) ? 0 : data.subtype.GetHashCode()));
            // A true flag adds 0 and a false flag adds 1. Either way, equal records still hash
            // alike.
            result = ((31 * result) 
                        + (data.isText ? 0 : 1));
            result = ((31 * result) 
                        + ((data.defaultExtension == null) ? 0 : data.defaultExtension.GetHashCode()));
            return result;
        }
        
        /// <summary>
        /// The same reference, or two nulls, counts as equal; one null or a length mismatch fails
        /// at once. Otherwise elements are compared pairwise with ordinal string.Equals, so order
        /// matters: {"htm","html"} differs from {"html","htm"}.
        /// </summary>
        private static bool ArraysEqual(string[] a, string[] b)
        {
            if ((a == b))
            {
                return true;
            }
            if (((a == null) || (b == null) || (a.Length != b.Length)))
            {
                return false;
            }
            for (int i = 0; (i < a.Length); i++)
            {
                if ((string.Equals(a[i], b[i]) == false))
                {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// The caller handles a null array. An empty array hashes to 1, and a null element counts
        /// as 0; for example, {null, null} gives 31*1+0 = 31, then 31*31+0 = 961. This stays
        /// consistent with ArraysEqual, since equal arrays hold equal elements in the same order.
        /// </summary>
        private static int ArrayHashCode(string[] a)
        {
            int h = 1;
            foreach (string s in a)
            {
                h = ((31 * h) + ((s == null) ? 0 : s.GetHashCode()));
            }
            return h;
        }
        
        public override bool IsIdentifierProperty(string name)
        {
            return IDENTIFIERS.Contains(name);
        }
        
        public string getType
        {
            get
            {
                string type = this.getWSMimeTypeDataTransferObject().type;
                return type;
            }
            set
            {
                this.getWSMimeTypeDataTransferObject().type = value;
            }
        }
        
        /// <summary>
        /// Hands out and stores the array reference itself. Changes a caller makes to the returned
        /// array's elements therefore show up in the data object and in Equals.
        /// </summary>
        public string[] getOtherExtensions
        {
            get
            {
                string[] otherExtensions = this.getWSMimeTypeDataTransferObject().otherExtensions;
                return otherExtensions;
            }
            set
            {
                this.getWSMimeTypeDataTransferObject().otherExtensions = value;
            }
        }
        
        /// <summary>
        /// On read, wraps the stored data object through createWSFilterConfiguration with this MIME
        /// type as parent, or returns null when none is set. On write, stores the given wrapper's
        /// data object, or null.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Linguistic.WSFilterConfiguration getFilterConfiguration
        {
            get
            {
                Com.Garsavel.Webservices.Data.LinguisticWSFilterConfiguration item = this.getWSMimeTypeDataTransferObject().filterConfiguration;
                if ((item == null))
                {
                    return null;
                }
                Com.Garsavel.Webservices.Client.Linguistic.WSFilterConfiguration configuration;
                configuration = ((item == null) 
                            ? null : Com.Garsavel.Webservices.Client.Linguistic.WSFilterConfiguration.createWSFilterConfiguration(this, item));
                return configuration;
            }
            set
            {
                Com.Garsavel.Webservices.Client.Linguistic.WSFilterConfiguration configuration = value;
                Com.Garsavel.Webservices.Data.LinguisticWSFilterConfiguration configurationData;
                configurationData = ((configuration == null) 
                            ? null : configuration.getWSFilterConfigurationDataTransferObject());
                this.getWSMimeTypeDataTransferObject().filterConfiguration = configurationData;
            }
        }
        
        public string getSubtype
        {
            get
            {
                string subtype = this.getWSMimeTypeDataTransferObject().subtype;
                return subtype;
            }
            set
            {
                this.getWSMimeTypeDataTransferObject().subtype = value;
            }
        }
        
        /// <summary>
        /// The text flag is part of identity, so changing it changes both Equals and GetHashCode.
        /// </summary>
        public bool isText
        {
            get
            {
                bool text = this.getWSMimeTypeDataTransferObject().isText;
                return text;
            }
            set
            {
                this.getWSMimeTypeDataTransferObject().isText = value;
            }
        }
        
        public string getDefaultExtension
        {
            get
            {
                string defaultExtension = this.getWSMimeTypeDataTransferObject().defaultExtension;
                return defaultExtension;
            }
            set
            {
                this.getWSMimeTypeDataTransferObject().defaultExtension = value;
            }
        }
    }
}
