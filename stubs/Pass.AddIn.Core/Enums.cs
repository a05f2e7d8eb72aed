// Stand-in for the host's managed API (namespace Pass.AddIn.Core): the enums the add-ins use.
// One value per host action or property; the parts spell some members differently, and those
// other spellings are aliases with the same value (see README, "Host enum spellings").
namespace Pass.AddIn.Core
{
    /// <summary>What the host asks a parser to do with a file.</summary>
    public enum enmParsingTypes
    {
        /// <summary>Does the parser take this file? A parser that takes it answers 0x800400AA.</summary>
        Check = 0,
        /// <summary>Read the source file into the project: resources and tokens.</summary>
        Scan = 1,
        /// <summary>Register the file's resources only; the file's strings are not read.</summary>
        List = 2,
        /// <summary>Write the target file: tokens come back from HandleToken with their translations.</summary>
        Generate = 3,
        /// <summary>Read a translated file as the source of a new project (target text as source).</summary>
        ScanTranslated = 4,

        enmParsingTypeCheck = Check,
        enmParsingTypeFile = Scan,
        enmParsingTypeCount = List,
        enmParsingTypeUpdate = Generate,
        enmParsingTypeGenerate = ScanTranslated,
    }

    /// <summary>Which side of a property is read: the current value, the source or the target.</summary>
    public enum PropSelectionType
    {
        Default = 0,
        Source = 1,
        Target = 2,

        enmPropSelTypeProject = Default,
        enmPropSelTypeTransList = Target,
        pstSourceData = Source,
        pstTargetData = Target,
        PSPT_OOAPP = Default,
    }

    /// <summary>Properties of the file a parser works on.</summary>
    public enum CustFileProperty
    {
        SourceFile = 0,
        /// <summary>The target file the parser writes on Generate.</summary>
        TargetFile = 1,
        SourceLang = 2,
        TargetLang = 3,
        SourceCodePage = 4,
        TargetCodePage = 5,

        PSOFileName = TargetFile,
        cfpSourceLanguage = SourceLang,
        cfpTargetLanguage = TargetLang,
    }

    /// <summary>Properties of a token (one string of a resource).</summary>
    public enum enmTokenProperties
    {
        /// <summary>The token's identifier within its resource.</summary>
        ID = 0,
        /// <summary>The text: the source text on a scan, the translation once HandleToken has run on Generate.</summary>
        Text = 1,
        Comment = 2,
        /// <summary>TranslatedState: set to Yes by the host when the token has a translation.</summary>
        Translated = 3,
        /// <summary>TokenModifiedReason.</summary>
        WasModifiedByParser = 4,
        /// <summary>RetranslateState.</summary>
        RetranslateState = 5,

        enmTokenPropIdentification = ID,
        enmTokenPropSourceText = Text,
        enmTokenPropTranslated = Translated,
        enmTokenPropWasModifiedByParser = WasModifiedByParser,
        enmTokenPropRetranslateState = RetranslateState,
    }

    public enum TranslatedState { No = 0, Yes = 1 }

    public enum RetranslateState { No = 0, Yes = 1 }

    public enum TokenModifiedReason { None = 0, Parser = 1 }

    public enum enmTokenTypes
    {
        enmTokenTypeProgramString = 0,
    }

    public enum ATLogType
    {
        Info = 0,
        Warning = 1,
        Error = 2,
        FatalError = 3,
        Debug = 4,

        INFO = Info,
        info = Info,
        Information = Info,
        Status = Info,
        Transient = Info,
        atlMessage = Info,
        LogTypStatus = Info,
        ltWarning = Warning,
        LogTypWarning = Warning,
        ERROR = Error,
        ATLT_ERROR = Error,
        AT_MSGERROR = Error,
        LOGERROR = Error,
        LOGTYPE_ERROR = Error,
        LogTypError = Error,
        atDefaultError = Error,
        atlError = Error,
        eError = Error,
        eDebug = Debug,
    }

    /// <summary>Forms of a language code.</summary>
    public enum LanguageCodeTypes
    {
        /// <summary>Two-letter code, e.g. "de".</summary>
        ISO639 = 0,
        /// <summary>Culture name, e.g. "de-DE".</summary>
        LCCT_RFC3066 = 1,
        /// <summary>English name, e.g. "German (Germany)".</summary>
        LanguageName = 2,

        ISO6391 = ISO639,
    }

    public enum AddinType
    {
        Parser = 1,
        /// <summary>A provider of translation-memory and termbase look-ups.</summary>
        TranslationMemory = 700,
    }

    [System.Flags]
    public enum PropertyFlags
    {
        None = 0,
        PropFlagCanRead = 1,
        ReadOnly = 2,
    }

    public enum PropertyTypeDefinitions
    {
        Text = 0,
        AddIn = 1,
    }

    public enum ElnemexEvent
    {
        PE_STARTED_PROGRAM = 1,
        PE_EXIT_PROGRAM = 2,
        EVENT_ACTIVATE = 3,
        EVENT_DEACTIVATE = 4,
    }

    public enum enmTagReasons
    {
        frTranslation = 1,
        frExport = 2,
        frPostEdit = 3,
    }

    public enum enmTagMode
    {
        PAIA_TAGMODE_NONE = 0,
    }

    public enum enmExpSettingsReasons { }

    public enum enmCtrlRectQueryType { }

    public enum enmCtrlEditFlags { }

    public enum UpdateCtrlFlags { }

    /// <summary>Kinds of translation request, and (as flags) what a connection offers.</summary>
    [System.Flags]
    public enum TranslationType
    {
        None = 0,
        /// <summary>Pre-translation: exact matches, answered at once through CPAITranslations.</summary>
        AutomatedTranslation = 1,
        /// <summary>Fuzzy look-up while translating: answered later through SendTranslation.</summary>
        FuzzyTranslation = 2,
        Concordance = 4,
        Terminology = 8,
        /// <summary>What a translation-memory connection offers.</summary>
        TranslationMemory = AutomatedTranslation | FuzzyTranslation | Concordance,

        TT_NONE = None,
        TT_CUSTOMAPI = AutomatedTranslation,
        TT_REALTIME = FuzzyTranslation,
        ETS_AutomatedTranslation = AutomatedTranslation,
        ETS_Translation = FuzzyTranslation,
        ETS_Concordance = Concordance,
        MachineTranslation = AutomatedTranslation,
        Translation = AutomatedTranslation,
        TRANSLATE_AUTO = AutomatedTranslation,
        TRANSLATE_FUZZY = FuzzyTranslation,
        TRANSLATE_CONCORLIVE = Concordance,
    }

    /// <summary>Settings of the host an add-in may read.</summary>
    public enum ATProperties
    {
        /// <summary>The host's version; 0 for none.</summary>
        atpVersion = 1,
        /// <summary>1: no proxy; 2: the proxy server below.</summary>
        PreferedProxyType = 2,
        AppProxyServerURL = 3,
        ProxyUserName = 4,
        ProxyPassword = 5,
        /// <summary>The name of the user of the host.</summary>
        SP_APPUSER = 6,
    }

    [System.Flags]
    public enum ResourceDisplayType
    {
        None = 0,
    }

    [System.Flags]
    public enum ResourceDisplayFlags
    {
        None = 0,
    }
}
