/*
 * Element, attribute and value names used to handle TBX terminology data, together with the
 * termbase attribute data types and the status strings that the comments below tie them to.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer.WsTerminology
{
    public static class TbxConstants
    {
        /// <summary>
        /// These are element local names, written with no namespace prefix.
        /// </summary>
        internal const string ELEM_LANGINFO = "langInfo";
        internal const string ELEM_LANGCODE = "langCode";
        internal const string ELEM_LANGNAME = "langName";
        internal const string ELEM_DESCRIPSPEC = "descripSpec";
        internal const string ELEM_COMMENT = "comment";
        internal const string ELEM_TERMNOTESPEC = "termNoteSpec";
        internal const string ELEM_ADMINSPEC = "adminSpec";
        internal const string ELEM_CONTENTS = "contents";

        internal const string ATTR_NAME = "name";
        internal const string ATTR_DATA_CAT_ID = "dataCatId";

        /// <summary>
        /// Value paired with the ATTR_DATA_CAT_ID attribute.
        /// </summary>
        internal const string SYS_DATA_CAT_ID = "ISO12620A";
        internal const string VALUE_PROCESSINGSTATUS = "processingStatus";
        /// <summary>
        /// Unlike the MT_ type names below, these values end with a semicolon and some use
        /// different words. For example, VALUE_NUMBER is "Integer;" where MT_ATTR_NUMBER is
        /// "Number", and VALUE_PICKLIST is "Selector;" where MT_ATTR_PICKLIST is "Picklist".
        /// </summary>
        internal const string VALUE_DATE = "Date;";
        internal const string VALUE_BOOLEAN = "Boolean;";
        internal const string VALUE_NUMBER = "Integer;";
        internal const string VALUE_IMAGE = "Image;";
        internal const string VALUE_ATTACHMENT = "Attachment;";
        internal const string VALUE_URL = "URL;";
        internal const string VALUE_PICKLIST = "Selector;";


        /// <summary>
        /// These hold the same strings as the matching ATTR_ constants in XliffConstants, except
        /// ATTR_LANGID, which has no counterpart there.
        /// </summary>
        internal const string ATTR_SOURCE_LANGUAGE = "source-language";
        internal const string ATTR_TARGET_LANGUAGE = "target-language";
        internal const string ATTR_ORIGINAL = "original";
        internal const string ATTR_CONTACT_NAME = "contact-name";
        internal const string ATTR_DATE = "date";
        internal const string ATTR_START = "start";
        internal const string ATTR_LANGID = "langId";
        
        // Possible attribute data types in MultiTerm (subset of dataCategory)
        internal const string MT_ATTR_DATE = "Date";
        internal const string MT_ATTR_TEXT = "Text";
        internal const string MT_ATTR_BOOLEAN = "Boolean";
        internal const string MT_ATTR_NUMBER = "Number";
        internal const string MT_ATTR_MULTIMEDIA = "Multimedia File";
        /// <summary>
        /// URL is the one type name here marked SPECIAL.
        /// </summary>
        internal const string MT_SPECIAL_ATTR_URL = "URL";
        internal const string MT_ATTR_PICKLIST = "Picklist";

        // Processing statuses, as found in Garletor.MultiTerm.TMO.Interop.TermStatus
        internal const string PROCESSING_STATUS_PROPOSED = "Proposed";
        /// <summary>
        /// Each value matches its constant's name except PROCESSING_STATUS_PROCESSED, whose value
        /// is "Active".
        /// </summary>
        internal const string PROCESSING_STATUS_REJECTED = "Rejected";
        internal const string PROCESSING_STATUS_PROCESSED = "Active";
        internal const string PROCESSING_STATUS_INACTIVE = "Inactive";

        // Administrative statuses, as found in Garletor.MultiTerm.TMO.Interop.TermTrigger
        internal const string ADMINISTRATIVE_STATUS_APPROVED = "Approved";
        internal const string ADMINISTRATIVE_STATUS_PREFERRED = "Preferred";
        internal const string ADMINISTRATIVE_STATUS_DEPRECATED = "Deprecated";
        internal const string ADMINISTRATIVE_STATUS_LEGAL = "Legal";
        internal const string ADMINISTRATIVE_STATUS_REGULATED = "Regulated";
        internal const string ADMINISTRATIVE_STATUS_STANDARDIZED = "Standardized";
        internal const string ADMINISTRATIVE_STATUS_SUPERSEDED = "Superseded";

    }
}
