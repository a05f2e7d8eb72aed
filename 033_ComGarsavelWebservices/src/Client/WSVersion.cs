// THIS IS A GENERATED FILE - DO NOT MODIFY

using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Collections;

using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Client
{
    /// <summary>
    /// Client wrapper around a Data.WSVersion holding three int parts. Equality and hashing use
    /// only those three values.
    /// </summary>
    public class WSVersion : WSObject {      
        /// <summary>
        /// Unlike WSContext's default constructor, this one creates an empty transfer object, so
        /// the version properties can be used right away.
        /// </summary>
        public WSVersion()
            : base()  {
			dataTransferObject = new Com.Garsavel.Webservices.Data.WSVersion();
        }
        
        /// <summary>
        /// Links to wSObject and starts from an empty version object.
        /// </summary>
        public WSVersion(WSObject wSObject) : base(wSObject,  new Com.Garsavel.Webservices.Data.WSVersion())  {
        }

        public WSVersion(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)  {
        }

        public Com.Garsavel.Webservices.Data.WSVersion getWSVersionDataTransferObject() {
            return (Com.Garsavel.Webservices.Data.WSVersion) dataTransferObject;
        }
        /// <summary>
        /// Null in gives null out, so an absent version on the server side stays absent.
        /// </summary>
        public static WSVersion createWSVersion(WSObject wSObject, Com.Garsavel.Webservices.Data.WSVersion wSVersion) {
            if (wSVersion == null) {
                return null;
            }
            return new WSVersion(wSObject, wSVersion);
        }
        /// <summary>
        /// Same reference, exact same type and non-null transfer objects on both sides, then major,
        /// patch and minor must all match; the order of the checks does not change the result.
        /// </summary>
        public override bool Equals(System.Object o) {
            bool valueOf_ = (this == o);
            if (valueOf_) {
                return true;
            }
            if (o == null) {
                return false;
            }
            valueOf_ = GetType().Equals(o.GetType());
            if (!valueOf_) {
                return false;
            }
            Com.Garsavel.Webservices.Data.WSVersion wSVersionDataTransferObject = getWSVersionDataTransferObject();

            Com.Garsavel.Webservices.Data.WSVersion wSVersion1DataTransferObject = ((WSVersion)o).getWSVersionDataTransferObject();

            valueOf_ = wSVersionDataTransferObject != null && wSVersion1DataTransferObject != null;
            if (!valueOf_) {
                return false;
            }

            valueOf_ = wSVersionDataTransferObject.majorVersion.Equals(wSVersion1DataTransferObject.majorVersion);

            if (!valueOf_) {
                return false;
            }

            valueOf_ = wSVersionDataTransferObject.patchLevel.Equals(wSVersion1DataTransferObject.patchLevel);

            if (!valueOf_) {
                return false;
            }

            valueOf_ = wSVersionDataTransferObject.minorVersion.Equals(wSVersion1DataTransferObject.minorVersion);

            if (!valueOf_) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Folds major, then patch, then minor with the 31-multiplier scheme. For major 2, patch 5
        /// and minor 0 the value goes 1, 33, 1028, 31868; swapping patch and minor gives a
        /// different hash.
        /// </summary>
        public override int GetHashCode() {
            int hashcode = 1;
            Com.Garsavel.Webservices.Data.WSVersion wSVersionDataTransferObject = getWSVersionDataTransferObject();

            if (wSVersionDataTransferObject == null) {
                return 0;
            }

            hashcode = 31 * hashcode + wSVersionDataTransferObject.majorVersion;
            hashcode = 31 * hashcode + wSVersionDataTransferObject.patchLevel;
            hashcode = 31 * hashcode + wSVersionDataTransferObject.minorVersion;

            return hashcode;
        }

        /// <summary>
        /// Empty, so IsIdentifierProperty is false for every name on this type.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new String[] { });        

        public override Boolean IsIdentifierProperty(String name)
        {
            return IDENTIFIERS.Contains(name);
        }

        /// <summary>
        /// These accessors read and write the transfer object directly, so a change is seen by
        /// every wrapper, such as WSContext.getVersion results, that shares the same data object.
        /// </summary>
        public int getMajorVersion {
            get {
                int majorVersion = getWSVersionDataTransferObject().majorVersion;
                return majorVersion;
            }
            set {
                getWSVersionDataTransferObject().majorVersion = value;
            }
        }

        public int getPatchLevel {
            get {
                int patchLevel = getWSVersionDataTransferObject().patchLevel;
                return patchLevel;
            }
            set {
                getWSVersionDataTransferObject().patchLevel = value;
            }
        }

        public int getMinorVersion {
            get {
                int minorVersion = getWSVersionDataTransferObject().minorVersion;
                return minorVersion;
            }
            set {
                getWSVersionDataTransferObject().minorVersion = value;
            }
        }

    }
}
