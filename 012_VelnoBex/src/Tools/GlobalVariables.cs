/*
 * Holds shared string keys used as setting names, glossary connection attribute names and index
 * folder or file suffixes. All of them are public static fields rather than constants, so any code
 * can reassign them at runtime. The instance constructor does nothing, and the class is used only
 * through its static members.
 */
namespace VelnoBex.Tools
{
    public class GlobalVariables
    {
        public GlobalVariables()
        {
        }

        public static string CurrentSettings = "Current";
        public static string DefaultSettings = "Default";

        public static string GlossaryTransConfig = "GlossaryTransConfig";

        public static string GlossaryConnections = "GlossaryConnections";
        public static string GlossaryConnection = "GlossaryConnection";
        public static string GlossaryConnName = "Name";
        public static string GlossaryConnActive = "Active";
        public static string GlossaryStatus = "Status";
        public static string GlossaryFilePath = "FilePath";
        public static string GlossarySrcLang = "SourceLanguage";
        public static string GlossaryTrgLangs = "TargetLanguages";
        public static string GlossaryTrgLang = "Language";

        public static string IndexFilePathExt = ".Files";
        public static string GlossaryIndexFolderName = ".GlossaryIndex";
        public static string ProjectIndexFolderName = "ProjectIndex";
    }
}
