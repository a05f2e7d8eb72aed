/*
 * Fixed file names and file search patterns for package contents. The TBX and TMX entries are
 * wildcard patterns such as "*.tbx", not bare extensions, so they fit directly into a file search.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer
{
	static class WsxzConstants
	{
        internal const string MULTITERM_LAYOUTS_FILE = "MultiTermLayouts.xml";
        internal const string MULTITERM_INFO_FILE = "MultiTermInfo.xml";
        internal const string TBX_FILES_EXTENSION = "*.tbx";
		internal const string TM_FILES_EXTENSION = "*.tmx";
        internal const string XCS_FILE = "xcs.xml";
        internal const string TM_SETTINGS_FILE = "tm.settings";
        internal const string FUZZYBAND_SETTINGS_FILE = "fuzzybands.settings";
        internal const string WS_SETTINGS_FILE = "ws.settings";
        internal const string WS_VERSION_FILE = "ws.version";
        internal const string TQA_SETTINGS_FILE = "tqa.settings";
    }
}
