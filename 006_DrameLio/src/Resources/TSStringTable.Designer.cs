namespace DrameLio.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class TSStringTable {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal TSStringTable() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DrameLio.Resources.TSStringTable", typeof(TSStringTable).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string EMSG_TM_ADD_LANGPAIR_NODE {
            get {
                return ResourceManager.GetString("EMSG_TM_ADD_LANGPAIR_NODE", resourceCulture);
            }
        }
        
        internal static string EMSG_TM_CONCORDANCE {
            get {
                return ResourceManager.GetString("EMSG_TM_CONCORDANCE", resourceCulture);
            }
        }
        
        internal static string EMSG_TM_EXTRACT_LANG {
            get {
                return ResourceManager.GetString("EMSG_TM_EXTRACT_LANG", resourceCulture);
            }
        }
        
        internal static string EMSG_TM_OPEN {
            get {
                return ResourceManager.GetString("EMSG_TM_OPEN", resourceCulture);
            }
        }
        
        internal static string EMSG_TM_PRETRANSLATE {
            get {
                return ResourceManager.GetString("EMSG_TM_PRETRANSLATE", resourceCulture);
            }
        }
        
        internal static string EMSG_TM_STORE_TRANSLATION {
            get {
                return ResourceManager.GetString("EMSG_TM_STORE_TRANSLATION", resourceCulture);
            }
        }
        
        internal static string EMSG_TM_TRANSLATE {
            get {
                return ResourceManager.GetString("EMSG_TM_TRANSLATE", resourceCulture);
            }
        }
        
        internal static string MSG_ENTER_PASSWORD {
            get {
                return ResourceManager.GetString("MSG_ENTER_PASSWORD", resourceCulture);
            }
        }
        
        internal static string MSG_ENTER_PORT_NUMBER {
            get {
                return ResourceManager.GetString("MSG_ENTER_PORT_NUMBER", resourceCulture);
            }
        }
        
        internal static string MSG_ENTER_USER_NAME {
            get {
                return ResourceManager.GetString("MSG_ENTER_USER_NAME", resourceCulture);
            }
        }
        
        internal static string MSG_FILTER_CONDITION {
            get {
                return ResourceManager.GetString("MSG_FILTER_CONDITION", resourceCulture);
            }
        }
        
        internal static string MSG_FILTER_NAME {
            get {
                return ResourceManager.GetString("MSG_FILTER_NAME", resourceCulture);
            }
        }
        
        internal static string MSG_FILTER_NAME_SPACE {
            get {
                return ResourceManager.GetString("MSG_FILTER_NAME_SPACE", resourceCulture);
            }
        }
        
        internal static string MSG_FILTER_SELECTION {
            get {
                return ResourceManager.GetString("MSG_FILTER_SELECTION", resourceCulture);
            }
        }
        
        internal static string MSG_FILTER_VALUE {
            get {
                return ResourceManager.GetString("MSG_FILTER_VALUE", resourceCulture);
            }
        }
        
        internal static string MSG_NO_ACTIVE_LANG_PAIR {
            get {
                return ResourceManager.GetString("MSG_NO_ACTIVE_LANG_PAIR", resourceCulture);
            }
        }
        
        internal static string MSG_NO_SERVER_TM_FOUND {
            get {
                return ResourceManager.GetString("MSG_NO_SERVER_TM_FOUND", resourceCulture);
            }
        }
        
        internal static string MSG_REMOVE_FILTER_CONDITION {
            get {
                return ResourceManager.GetString("MSG_REMOVE_FILTER_CONDITION", resourceCulture);
            }
        }
        
        internal static string MSG_REMOVE_LANG_PAIR {
            get {
                return ResourceManager.GetString("MSG_REMOVE_LANG_PAIR", resourceCulture);
            }
        }
        
        internal static string MSG_REMOVE_SERVERINFO {
            get {
                return ResourceManager.GetString("MSG_REMOVE_SERVERINFO", resourceCulture);
            }
        }
        
        internal static string MSG_REMOVE_TM_FROM_LIST {
            get {
                return ResourceManager.GetString("MSG_REMOVE_TM_FROM_LIST", resourceCulture);
            }
        }

        internal static string MSG_SAVE_LANG_PAIR {
            get {
                return ResourceManager.GetString("MSG_SAVE_LANG_PAIR", resourceCulture);
            }
        }
        
        internal static string MSG_SELECT_LANG_PAIR {
            get {
                return ResourceManager.GetString("MSG_SELECT_LANG_PAIR", resourceCulture);
            }
        }
        
        internal static string MSG_SELECT_TM_IN_LIST {
            get {
                return ResourceManager.GetString("MSG_SELECT_TM_IN_LIST", resourceCulture);
            }
        }
        
        internal static string MSG_SELECT_TM_LANG_PAIR {
            get {
                return ResourceManager.GetString("MSG_SELECT_TM_LANG_PAIR", resourceCulture);
            }
        }
        
        internal static string MSG_SELECT_TRANS_MEM {
            get {
                return ResourceManager.GetString("MSG_SELECT_TRANS_MEM", resourceCulture);
            }
        }
        
        internal static string MSG_SPECIFY_SERVER_ADD {
            get {
                return ResourceManager.GetString("MSG_SPECIFY_SERVER_ADD", resourceCulture);
            }
        }
        
        internal static string MSG_TM_DUPLICATE {
            get {
                return ResourceManager.GetString("MSG_TM_DUPLICATE", resourceCulture);
            }
        }
        
        internal static string MSG_TS_INSTALL_LOCATION {
            get {
                return ResourceManager.GetString("MSG_TS_INSTALL_LOCATION", resourceCulture);
            }
        }
        
        internal static string MSG_TS_INSTALL_LOCATION_ERROR {
            get {
                return ResourceManager.GetString("MSG_TS_INSTALL_LOCATION_ERROR", resourceCulture);
            }
        }
        
        internal static string STR_ACCESS_RIGHTS {
            get {
                return ResourceManager.GetString("STR_ACCESS_RIGHTS", resourceCulture);
            }
        }
        
        internal static string STR_ADDIN_INFOTEXT {
            get {
                return ResourceManager.GetString("STR_ADDIN_INFOTEXT", resourceCulture);
            }
        }
        
        internal static string STR_ADDIN_NAME {
            get {
                return ResourceManager.GetString("STR_ADDIN_NAME", resourceCulture);
            }
        }
        
        internal static string STR_CONDITION_HEADER_ADD {
            get {
                return ResourceManager.GetString("STR_CONDITION_HEADER_ADD", resourceCulture);
            }
        }
        
        internal static string STR_CONDITION_HEADER_EDIT {
            get {
                return ResourceManager.GetString("STR_CONDITION_HEADER_EDIT", resourceCulture);
            }
        }
        
        internal static string STR_CONDITION_HEADER_INSERT {
            get {
                return ResourceManager.GetString("STR_CONDITION_HEADER_INSERT", resourceCulture);
            }
        }
        
        internal static string STR_DATE_TIME_FORMAT {
            get {
                return ResourceManager.GetString("STR_DATE_TIME_FORMAT", resourceCulture);
            }
        }
        
        internal static string STR_DELETE_MSG_HEADER {
            get {
                return ResourceManager.GetString("STR_DELETE_MSG_HEADER", resourceCulture);
            }
        }
        
        internal static string STR_ERROR_MSG_HEADER {
            get {
                return ResourceManager.GetString("STR_ERROR_MSG_HEADER", resourceCulture);
            }
        }
        
        internal static string STR_EXPORT_DLG_CAPTION {
            get {
                return ResourceManager.GetString("STR_EXPORT_DLG_CAPTION", resourceCulture);
            }
        }
        
        internal static string STR_EXPORT_DLG_FILTER {
            get {
                return ResourceManager.GetString("STR_EXPORT_DLG_FILTER", resourceCulture);
            }
        }
        
        internal static string STR_EXPORT_SETTINGS {
            get {
                return ResourceManager.GetString("STR_EXPORT_SETTINGS", resourceCulture);
            }
        }
        
        internal static string STR_FIELDS_AND_SETTINGS {
            get {
                return ResourceManager.GetString("STR_FIELDS_AND_SETTINGS", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_CONTAINS {
            get {
                return ResourceManager.GetString("STR_FILTER_CONTAINS", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_CREATED_BY {
            get {
                return ResourceManager.GetString("STR_FILTER_CREATED_BY", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_CREATED_ON {
            get {
                return ResourceManager.GetString("STR_FILTER_CREATED_ON", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_EQUAL {
            get {
                return ResourceManager.GetString("STR_FILTER_EQUAL", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_GREATER {
            get {
                return ResourceManager.GetString("STR_FILTER_GREATER", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_GREATER_EQUAL {
            get {
                return ResourceManager.GetString("STR_FILTER_GREATER_EQUAL", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_HEADER_ADD {
            get {
                return ResourceManager.GetString("STR_FILTER_HEADER_ADD", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_HEADER_EDIT {
            get {
                return ResourceManager.GetString("STR_FILTER_HEADER_EDIT", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_LAST_MODIFIED_BY {
            get {
                return ResourceManager.GetString("STR_FILTER_LAST_MODIFIED_BY", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_LAST_MODIFIED_ON {
            get {
                return ResourceManager.GetString("STR_FILTER_LAST_MODIFIED_ON", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_LAST_USED_BY {
            get {
                return ResourceManager.GetString("STR_FILTER_LAST_USED_BY", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_LAST_USED_ON {
            get {
                return ResourceManager.GetString("STR_FILTER_LAST_USED_ON", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_MATCHES {
            get {
                return ResourceManager.GetString("STR_FILTER_MATCHES", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_NOT_EQUAL {
            get {
                return ResourceManager.GetString("STR_FILTER_NOT_EQUAL", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_OPERATOR_AND {
            get {
                return ResourceManager.GetString("STR_FILTER_OPERATOR_AND", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_OPERATOR_OR {
            get {
                return ResourceManager.GetString("STR_FILTER_OPERATOR_OR", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_SMALLER {
            get {
                return ResourceManager.GetString("STR_FILTER_SMALLER", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_SMALLER_EQUAL {
            get {
                return ResourceManager.GetString("STR_FILTER_SMALLER_EQUAL", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_SOURCE_SEGMENT {
            get {
                return ResourceManager.GetString("STR_FILTER_SOURCE_SEGMENT", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_SOURCE_SEGMENT_LEN {
            get {
                return ResourceManager.GetString("STR_FILTER_SOURCE_SEGMENT_LEN", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_TAG_SOURCE_SEGMENT {
            get {
                return ResourceManager.GetString("STR_FILTER_TAG_SOURCE_SEGMENT", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_TAG_TARGET_SEGMENT {
            get {
                return ResourceManager.GetString("STR_FILTER_TAG_TARGET_SEGMENT", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_TARGET_SEGMENT {
            get {
                return ResourceManager.GetString("STR_FILTER_TARGET_SEGMENT", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_TARGET_SEGMENT_LEN {
            get {
                return ResourceManager.GetString("STR_FILTER_TARGET_SEGMENT_LEN", resourceCulture);
            }
        }
        
        internal static string STR_FILTER_USAGE_COUNT {
            get {
                return ResourceManager.GetString("STR_FILTER_USAGE_COUNT", resourceCulture);
            }
        }
        
        internal static string STR_IMPORT_DLG_FILTER {
            get {
                return ResourceManager.GetString("STR_IMPORT_DLG_FILTER", resourceCulture);
            }
        }
        
        internal static string STR_IMPORT_SETTINGS {
            get {
                return ResourceManager.GetString("STR_IMPORT_SETTINGS", resourceCulture);
            }
        }
        
        internal static string STR_INFO_MSG_HEADER {
            get {
                return ResourceManager.GetString("STR_INFO_MSG_HEADER", resourceCulture);
            }
        }
        
        internal static string STR_INTERNET_CONNECTION {
            get {
                return ResourceManager.GetString("STR_INTERNET_CONNECTION", resourceCulture);
            }
        }
        
        internal static string STR_INTRANET_CONNECTION {
            get {
                return ResourceManager.GetString("STR_INTRANET_CONNECTION", resourceCulture);
            }
        }
        
        internal static string STR_LANG_PAIR_LABEL_TEXT {
            get {
                return ResourceManager.GetString("STR_LANG_PAIR_LABEL_TEXT", resourceCulture);
            }
        }
        
        internal static string STR_LANGUAGE_PAIRS {
            get {
                return ResourceManager.GetString("STR_LANGUAGE_PAIRS", resourceCulture);
            }
        }
        
        internal static string STR_NODE_AUTO_LOC {
            get {
                return ResourceManager.GetString("STR_NODE_AUTO_LOC", resourceCulture);
            }
        }
        
        internal static string STR_NODE_FIELDS {
            get {
                return ResourceManager.GetString("STR_NODE_FIELDS", resourceCulture);
            }
        }
        
        internal static string STR_NODE_FILTERS {
            get {
                return ResourceManager.GetString("STR_NODE_FILTERS", resourceCulture);
            }
        }
        
        internal static string STR_NODE_PENALTIES {
            get {
                return ResourceManager.GetString("STR_NODE_PENALTIES", resourceCulture);
            }
        }
        
        internal static string STR_NODE_SEARCH {
            get {
                return ResourceManager.GetString("STR_NODE_SEARCH", resourceCulture);
            }
        }
        
        internal static string STR_NODE_UPDATE {
            get {
                return ResourceManager.GetString("STR_NODE_UPDATE", resourceCulture);
            }
        }
        
        internal static string STR_OPENTM_DLG_FILTER {
            get {
                return ResourceManager.GetString("STR_OPENTM_DLG_FILTER", resourceCulture);
            }
        }
        
        internal static string STR_OPENTM_DLG_TITTLE {
            get {
                return ResourceManager.GetString("STR_OPENTM_DLG_TITTLE", resourceCulture);
            }
        }
        
        internal static string STR_ELNEMEX_USER {
            get {
                return ResourceManager.GetString("STR_ELNEMEX_USER", resourceCulture);
            }
        }
        
        internal static string STR_REMOVE_LANG_PAIR {
            get {
                return ResourceManager.GetString("STR_REMOVE_LANG_PAIR", resourceCulture);
            }
        }
        
        internal static string STR_SAVE_LANG_PAIR {
            get {
                return ResourceManager.GetString("STR_SAVE_LANG_PAIR", resourceCulture);
            }
        }
        
        internal static string STR_TITLE_ADD_GARLETOR_SERVER {
            get {
                return ResourceManager.GetString("STR_TITLE_ADD_GARLETOR_SERVER", resourceCulture);
            }
        }
        
        internal static string STR_TITLE_EDIT_GARLETOR_SERVER {
            get {
                return ResourceManager.GetString("STR_TITLE_EDIT_GARLETOR_SERVER", resourceCulture);
            }
        }
        
        internal static string STR_TM_PASSWORD_CAPTION {
            get {
                return ResourceManager.GetString("STR_TM_PASSWORD_CAPTION", resourceCulture);
            }
        }
        
        internal static string STR_TRANSLATION_MEMEORIES {
            get {
                return ResourceManager.GetString("STR_TRANSLATION_MEMEORIES", resourceCulture);
            }
        }
        
        internal static string STR_TRANSLATION_MEMEORY {
            get {
                return ResourceManager.GetString("STR_TRANSLATION_MEMEORY", resourceCulture);
            }
        }
        
        internal static string STR_WINDOWS_LOGON_USER {
            get {
                return ResourceManager.GetString("STR_WINDOWS_LOGON_USER", resourceCulture);
            }
        }
        
        internal static string STR_WRITE_ACTIVE_LANG_PAIRS {
            get {
                return ResourceManager.GetString("STR_WRITE_ACTIVE_LANG_PAIRS", resourceCulture);
            }
        }
        
        internal static string STR_WRITE_ALL_LANG_PAIRS {
            get {
                return ResourceManager.GetString("STR_WRITE_ALL_LANG_PAIRS", resourceCulture);
            }
        }
        
        internal static string STR_WRITE_TOTAL_SETTINGS {
            get {
                return ResourceManager.GetString("STR_WRITE_TOTAL_SETTINGS", resourceCulture);
            }
        }
        
        internal static string WMSG_MODIFY_SERVER_ENTRY {
            get {
                return ResourceManager.GetString("WMSG_MODIFY_SERVER_ENTRY", resourceCulture);
            }
        }
    }
}
