/*
 * Names and values for XLIFF 1.2 documents that carry the server's asset extensions: two namespace
 * URNs, element and attribute names, and keys for project, task and file metadata. Names built
 * from WS_NS_PREFIX are qualified names such as "iws:task_id". Such a name resolves only where the
 * iws prefix is bound to URN_WS.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer
{
    public static class XliffConstants
    {
        // xliff namespace
		internal const string URN_XLIFF = "urn:oasis:names:tc:xliff:document:1.2";
		// IWS-xliff namespace
		internal const string URN_WS = "http://www.garsavel.com/ws/asset";

		// IWS-xliff namespace prefix
		internal const string WS_NS_PREFIX = "iws";

		// xliff elements
		internal const string ELEM_XLIFF = "xliff";
		internal const string ELEM_FILE = "file";
		/// <summary>
		/// Concatenation yields "iws:dwb-project-info"; every other WS_NS_PREFIX name is built the
		/// same way.
		/// </summary>
		internal const string ELEM_PROJECT_INFO = WS_NS_PREFIX + ":dwb-project-info";
		internal const string ELEM_SCOPING_RANGE = WS_NS_PREFIX + ":scoping-range";
		internal const string ELEM_PHASE = "phase";
        internal const string ELEM_SEG_ASSET_ID = WS_NS_PREFIX + ":seg_asset_id";
        /// <summary>
        /// This name carries no prefix, unlike the prefixed names around it.
        /// </summary>
        internal const string ELEM_EXTENSION_LEVEL_NO_NS = "extension-level";
        internal const string ELEM_DUE_DATE = WS_NS_PREFIX + ":due-date";
        internal const string ELEM_TASKID = WS_NS_PREFIX + ":task_id";

		internal const string ELEM_FILE_INFO = "file-info";
		internal const string ELEM_VALUE = "value";
        /// <summary>
        /// These two names use a prefix other than WS_NS_PREFIX, and this class defines no
        /// namespace URN for it.
        /// </summary>
        internal const string ELEM_FILE_TYPE_ID = "garletor:filetype-id";
        internal const string ELEM_INTERNAL_FILE = "internal-file";
        internal const string ELEM_REF_FILE = "garletor:ref-file";
        internal const string ELEM_URL = "url";
        
        internal const string ELEM_TM = "tm";
        internal const string ELEM_PROJECT = "project";

        internal const string ELEM_ATTRIBUTES = "attributes";
        internal const string ELEM_ATTRIBUTE = "attribute";

        internal const string ELEM_QACHECKER = "qachecker";
        /// <summary>
        /// The names point to elements that map server property names and values to translation
        /// memory attribute names, plus a score penalty for a metadata mismatch.
        /// </summary>
        internal const string ELEM_AIS_TM_MAPPED_PROPERTIES = "ais_tm_mapped_properties";
        internal const string ELEM_MAPPING = "mapping";
        internal const string ELEM_AIS_PROPERTY_NAME = "ais_property_name";
        internal const string ELEM_AIS_PROPERTY_VALUE = "ais_property_value";
        internal const string ELEM_TM_ATTRIBUTE_NAME = "tm_attribute_ui_name";
        internal const string ELEM_TM_MISMATCH_PENALTY = "tm_score_metadata_mismatch_penalty";
        
        // xliff attributes
        internal const string ATTR_PROJECT_NAME = "project_name";
        internal const string ATTR_PROJECT_WS_URL = "ws_url";
		internal const string ATTR_SOURCE_LANGUAGE = "source-language";
		internal const string ATTR_TARGET_LANGUAGE = "target-language";
		internal const string ATTR_ORIGINAL = "original";
		internal const string ATTR_CONTACT_NAME = "contact-name";
		internal const string ATTR_DATE = "date";
		internal const string ATTR_START = "start";
		internal const string ATTR_KEY = "key";
        internal const string ATTR_UID = "uid";
        /// <summary>
        /// ATTR_ID and ATTR_TASKID share the value "id", so both name the same attribute.
        /// </summary>
        internal const string ATTR_ID = "id";

        internal const string ATTR_NAME = "name";
        internal const string ATTR_FORM = "form";
        internal const string ATTR_uiName = "uiName";
        internal const string ATTR_type = "type";
        internal const string ATTR_displayOrder = "display_order";

        internal const string ATTR_value = "value";
        internal const string ATTR_TASKID = "id";
        
        // xliff elements values
		internal const string VALUE_ORIGINAL_FILE = "http://www.garletor.com/Garletor.FileTypeSupport.Framework.Adapter.Framework1/OriginalFile";
		/// <summary>
		/// "base64" is the XLIFF 1.2 form value for content embedded in ELEM_INTERNAL_FILE.
		/// </summary>
		internal const string VALUE_BASE64 = "base64";

        // project specifications
        internal const string VALUE_SDLWS_PROJECT_NAME = "SDLWS:ProjectName";
        internal const string VALUE_SDLWS_USER_NAME = "SDLWS:UserName";
        internal const string VALUE_SDLWS_CREATION_DATE = "SDLWS:CreationDate";
        internal const string VALUE_SDLWS_DUE_DATE = "SDLWS:DueDate";

        /// <summary>
        /// Only the file id key uses the GARLETOR prefix.
        /// </summary>
        internal const string VALUE_GARLETOR_FILE_ID = "GARLETOR:FileId";
        internal const string VALUE_GARLETOR_TASK_ID = "SDLWS:TaskId";
        internal const string VALUE_GARLETOR_TASK_GUID = "SDLWS:StudioTaskGuid";
        internal const string VALUE_GARLETOR_PG_GUID = "SDLWS:StudioProjectGuid";
        
    }
}
