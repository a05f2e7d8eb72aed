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
        // 005 ParserComponent: Ptyp_None is the check (answers 0x800400AA); the other four all reach
        // the parsers, which tell Generate and List by their own spellings.
        Ptyp_None = Check,
        Ptyp_Import = Scan,
        Ptyp_Cnt = List,
        Ptyp_Direct = Generate,
        Ptyp_Work = ScanTranslated,
        // 005 parsers: writing the target; registering the resource only (flush, preview, count).
        PT_BuildTargetFile = Generate,
        enmParsingGenerate = Generate,
        PT_StartFlushedEnd = List,
        enmParsingPreview = List,
        CountItems = List,
        // 001: the target; the resource only; the check (reads no file options).
        NotLocalizableFileDestination = Generate,
        NotLocalizableFileSource = List,
        Statistics = Check,
        eptPing = Check,
        eptCreate = List,
        eptImport = Scan,
        eptExport = Generate,
        eptHintExport = ScanTranslated,
        /// <summary>Hand the file's strings over again without writing a target (004's
        /// PAIA_Save_Untranslated); the host stand-in doesn't send it.</summary>
        SaveUntranslated = 200,
        // 004: the PAIA_* names are its parser's spellings; its help project parser walks the
        // files on Export (scan) and BuildTargetFile / Save (generate), loads on Load (list), and
        // its file parsers write on Generate / Translate / InsertTemplates.
        PAIA_Auto_Detect = Check,
        PAIA_Undo = Scan,
        PAIA_List = List,
        PAIA_Save_TagInfo = Generate,
        PAIA_Save_Untranslated = SaveUntranslated,
        Export = Scan,
        Load = List,
        ExtractStrings = List,
        BuildTargetFile = Generate,
        Save = Generate,
        Translate = Generate,
        InsertTemplates = Generate,
    }

    /// <summary>Which side of a property is read: the current value, the source, the target, or
    /// the first side that has it (the target's, else the source's).</summary>
    public enum PropSelectionType
    {
        Default = 0,
        Source = 1,
        Target = 2,
        First = 3,

        enmPropSelTypeProject = Default,
        enmPropSelTypeTransList = Target,
        pstSourceData = Source,
        pstTargetData = Target,
        PSPT_OOAPP = Default,
        /// <summary>005: custom token properties (the highlight position).</summary>
        AdditionalProp = Default,
        Translated = Target,
        enmSelectionSource = Source,
        enmSelectionTarget = Target,
        ExportSelection = Source,
        ActiveSelection = Default,
        pstmSelected = Default,
        pstmFirst = First,
        DEFAULT = Default,
        /// <summary>025: reads the text back after HandleToken, the translation on Generate.</summary>
        PROP_R2C = Target,
        VALUE = Default,
        SOURCE = Source,
        TARGET = Target,
        // 004
        PAIA_PropSelector_Parser = Default,
        SelectionProject = Default,
        ptStorage = Source,
        SourceFileBuffer = Source,
        ptTarget = Target,
        SelectionFile = Target,
        SelectTargetText = Target,
        TargetFileBuffer = Target,
        PropSel_Last = Default,
    }

    /// <summary>Properties of the file a parser works on.</summary>
    public enum CustFileProperty
    {
        SourceFile = 0,
        /// <summary>The target file the parser writes on Generate.</summary>
        TargetFile = 1,
        SourceLang = 2,
        TargetLang = 3,
        /// <summary>004 reads it as (CustFileProperty)(-7).</summary>
        SourceCodePage = -7,
        /// <summary>004 reads it as (CustFileProperty)(-8).</summary>
        TargetCodePage = -8,

        PSOFileName = TargetFile,
        cfpSourceLanguage = SourceLang,
        cfpTargetLanguage = TargetLang,
        CPAICustFilePropSourceLanguage = SourceLang,
        CPAICustFilePropTargetLanguage = TargetLang,
        SourceLanguage = SourceLang,
        TargetLanguage = TargetLang,
        /// <summary>005: the file options' original file.</summary>
        FileName = SourceFile,
        /// <summary>001: the language whose plural forms apply.</summary>
        SourcePluralForms = SourceLang,
        TargetPluralForms = TargetLang,
        cfpSynthFile = TargetFile,
        DEST_FILE_NAME = TargetFile,
        // 004
        ptSource = SourceFile,
        FILPROP_TargetFileName = TargetFile,
        FILPROP_SourceCodePage = SourceCodePage,
        SourceFileCodePage = SourceCodePage,
        FILPROP_TargetCodePage = TargetCodePage,
        TargetFileCodePage = TargetCodePage,
    }

    /// <summary>Properties of a token (one string of a resource).</summary>
    public enum enmTokenProperties
    {
        /// <summary>The token's identifier within its resource; 004 sets it as (enmTokenProperties)(-5).</summary>
        ID = -5,
        /// <summary>The text: the source text on a scan, the translation once HandleToken has run on
        /// Generate; 004 sets it as (enmTokenProperties)(-2).</summary>
        Text = -2,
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

        /// <summary>The token's identifier may not be changed (ARB "@@" entries).</summary>
        Locked = 100,
        /// <summary>The token is not to be translated.</summary>
        ReadOnly = 101,
        /// <summary>The translation status, an enmTranslationStatus.</summary>
        TranslationStatus = 102,

        TOKP_CUS_ShortcutText = ID,
        TOKP_ORIGINAL_TEXT = Text,
        TOKP_CUS_ToolTipText = Comment,
        enmTokPropName = ID,
        enmTokPropValue = Text,
        enmTokPropNotes = Comment,
        Key = ID,
        SourceText = Text,
        IdfLocked = Locked,
        key = ID,
        text = Text,
        comment = Comment,
        transStatusAccept = TranslationStatus,
        /// <summary>1: the token has no ID and is matched by its position in the resource.</summary>
        UseSequence = 300,
        /// <summary>The longest translation allowed, in characters.</summary>
        MaxLength = 301,
        /// <summary>The most lines a translation may have.</summary>
        MaxLines = 302,
        /// <summary>1: the host splits the text into segments.</summary>
        Segmentation = 303,
        tpId = ID,
        tpText = Text,
        tpComment = Comment,
        tpUseSequence = UseSequence,
        tpTextLength = MaxLength,
        tpLines = MaxLines,
        tpSegmentation = Segmentation,
        TOK_PROP_UID = ID,
        TOK_PROP_SOURCE = Text,
        /// <summary>The token's processing status (enmProcessStatus); reads as 0 while unset.</summary>
        TokenProcessStatus = 601,
        TokenOriginalString = Text,
        /// <summary>1: the token is offered for translation.</summary>
        Translatable = 200,
        /// <summary>1: the token's translation goes to the translation memory.</summary>
        ShowInTranslationMemory = 201,
        /// <summary>1: a space follows the token's text in its file.</summary>
        TailSpace = 202,
        /// <summary>true: the host skips the token when it pretranslates.</summary>
        SkipTranslation = 203,
        /// <summary>Where the token stands in its file: 004 sets an HTML segment's number (its
        /// preview reads it back as XmlData) or a meta tag's name.</summary>
        Index = 204,
        XmlData = Index,
        OriginalText = Text,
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
        EnglishName = 2,

        ISO6391 = ISO639,
        /// <summary>005 reads it as the code a locale is made of ("pt-BR").</summary>
        LanguageName = LCCT_RFC3066,
        LCT_Code2 = LCCT_RFC3066,
        /// <summary>017: the code a language list shows and sorts by, one per language id.</summary>
        LCT_LANGUAGE = LCCT_RFC3066,
    }

    public enum AddinType
    {
        Parser = 1,
        atcParser = Parser,
        /// <summary>002: a machine-translation provider (Translations component).</summary>
        AutoTranslation3 = 400,
        /// <summary>A provider of translations (glossaries, project index).</summary>
        ADDIN_TYPE_TRANSLATION = 601,
        /// <summary>A translation-memory connector (Translations component): look-ups in memories
        /// and termbases.</summary>
        TranslationMemory = 500,
    }

    [System.Flags]
    public enum PropertyFlags
    {
        None = 0,
        PropFlagCanRead = 1,
        ReadOnly = 2,
        /// <summary>The host never shows the property.</summary>
        AlwaysHide = 0x1000,
        /// <summary>The value is not kept with the project.</summary>
        Volatile = 0x2000,
        /// <summary>The host shows the property's value as it is.</summary>
        Directly = 0x100000,
    }

    public enum PropertyTypeDefinitions
    {
        Text = 0,
        AddIn = 1,
        MultiLine = 100,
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
        /// <summary>The string is shown in the target display.</summary>
        PAIA_TAGREASONS_TARGET_DISPLAY = 200,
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
        /// <summary>A glossary's use for the blocked-word check (CPAIGlossary.TransType; 012 casts
        /// the flags to its own TMGlossaryType, where this is 16).</summary>
        BlockedWords = 16,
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
        /// <summary>How many files an export may hold; 0: the host allows no export.</summary>
        ATP_EXPORT_MAX = 1700,
    }

    [System.Flags]
    public enum ResourceDisplayType
    {
        None = 0,
        /// <summary>The resource shown as text.</summary>
        StdDisplayResourceText = 0x1000,
        /// <summary>The source file itself is the display's data.</summary>
        StdDisplayResourceFileItself = 0x2000,
        /// <summary>004: the host shows the display's data file.</summary>
        RSCDISP_TYPE_STANDARD = 0x100000,
        RSCDISP_TYPE_FOR_TARGET_RESOURCE_ONLY = 0x200000,
    }

    [System.Flags]
    public enum ResourceDisplayFlags
    {
        None = 0,
        /// <summary>The host enables the display.</summary>
        HostEnables = 0x1000,
        /// <summary>The display can locate a token (GetTokenTextPosition).</summary>
        SupportsLocating = 0x2000,
        DISPFLAGS_BINARY = 0x100000,
        DISPFLAGS_SUPPORTS_SOURCE_TRANSLATION = 0x200000,
        DISPFLAGS_TEXT = 0x400000,
    }

    /// <summary>Style of an add-in (CPAIInit.Style).</summary>
    public enum enmPAIStyle
    {
        /// <summary>The add-in's settings can be edited: it has a setup dialog (AddIn.Setup).</summary>
        EDITABLE = 100,

        Setup = EDITABLE,
        ADDIN_STYLE_DEFAULT = 601,
        /// <summary>As a table of hits (a translation memory).</summary>
        Table = 500,
        /// <summary>One add-in instance serves several projects.</summary>
        PAI_Style_Multiuse = 200,
    }

    /// <summary>Properties of a resource.</summary>
    public enum enmResourceProperties
    {
        /// <summary>The resource's icon, as "add-in ident:icon id" (the host asks GetIconHandle).</summary>
        Icon = 100,
        /// <summary>1: the host's search rules apply to the resource.</summary>
        SearchRuleEnabled = 101,

        RSP_CUS_ChunkType = Icon,
        enmResCustomIconKey = Icon,
        IconID = Icon,
        Parser = Icon,
        RSP_CUS_SearchRuleEnabled = SearchRuleEnabled,
        /// <summary>1: the host keeps the resource when a new scan no longer finds it.</summary>
        Keep = 301,
        IconKey = Icon,
        rpForceResize = Icon,
        rpKeep = Keep,
        /// <summary>1: an add-in read the resource; 004 sets it as (enmResourceProperties)(-46).</summary>
        RSCP_Scanned = -46,
        /// <summary>The format of the resource's file; 004 sets it as (enmResourceProperties)(-47).</summary>
        RSCP_PROJPROP_FILE_FRMTINFO = -47,
        ResFlags = Icon,
    }

    /// <summary>005 JSON: the parser's rule for its targets (GetTargetPathRule index).</summary>
    public enum enmCustomPathRule
    {
        CPR_CUS_InFolder = 0,
    }

    /// <summary>005 RESJSON: the parser's rule for its targets (GetTargetPathRule index).</summary>
    public enum enmTargetPathRule
    {
        enmTRuleSameAsSource = 1,
    }

    /// <summary>Which options EditCustomFileOptions edits (its select argument).</summary>
    public enum SelectableType
    {
        Source = 1,
        Target = 2,
    }

    /// <summary>Kinds of token a parser asks the host for.</summary>
    public enum enmForeignToken
    {
        /// <summary>A development text (a program string).</summary>
        Dev_txt = 100,
    }

    /// <summary>The translation status of a token (enmTokenProperties.TranslationStatus).</summary>
    public enum enmTranslationStatus
    {
        TranslatedApproved = 100,
    }

    /// <summary>What a parser can do beyond scanning (CPAICustomParserData.Flags); bits, so their
    /// values are powers of two.</summary>
    [System.Flags]
    public enum ParserFlags
    {
        /// <summary>The parser writes translations back into a copy of the source file.</summary>
        BackExport = 1,
        /// <summary>The parser's files may be pseudo-translated.</summary>
        PseudoTranslation = 2,

        pfBackExport = BackExport,
        pfPseudoTranslation = PseudoTranslation,
    }

    /// <summary>Result codes of the add-in calls.</summary>
    public enum PAIErrorCodes
    {
        NoError = 0,

        ecNoError = NoError,
    }

    /// <summary>Host side: the name an enum value is printed by. Enum.ToString may pick any alias;
    /// this is the first spelling of the value in this file, the one that names its meaning.</summary>
    public static class EnumNames
    {
        public static string Of(System.Enum value)
        {
            foreach (System.Reflection.FieldInfo field in value.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                if (value.Equals(field.GetValue(null)))
                    return field.Name;
            }
            return System.Convert.ToInt64(value).ToString();
        }
    }

    /// <summary>The parse actions as 025 spells them: int constants, since it takes the action as
    /// an int.</summary>
    public static class CPAIMessage
    {
        /// <summary>Read the file's strings into the project (Scan).</summary>
        public const int GET_ENG_FILES = (int)enmParsingTypes.Scan;
        /// <summary>Register the file's resources only (List).</summary>
        public const int PREPARE_REPLACE = (int)enmParsingTypes.List;
        /// <summary>Write the target (Generate).</summary>
        public const int REPLACE = (int)enmParsingTypes.Generate;
        /// <summary>Read a translated (non-English) file (ScanTranslated).</summary>
        public const int GET_NO_ENG_FILES = (int)enmParsingTypes.ScanTranslated;
    }

    /// <summary>The host's edition strings (CPAIApplicationTools.GetEditionString).</summary>
    public enum EditionStringTypes
    {
        /// <summary>The host's version, "major.minor.build.revision".</summary>
        VersionBuildString = 400,
    }

    public enum enmProcessStatus
    {
        /// <summary>The token is protected: no check or change touches it.</summary>
        Protected = 601,
    }

    /// <summary>Where a glossary belongs: the host's common glossaries, or a project's (glossary
    /// files listed in the project, or the files of a glossary folder).</summary>
    public enum GlossaryContext
    {
        CommonGlossary = 601,
        ProjectGlossaryFiles = 602,
        ProjectGlossaryFolder = 603,

        GlossaryContextCommon = CommonGlossary,
        GlossaryContextProject = ProjectGlossaryFiles,
        GlossaryContext_TMCorp = ProjectGlossaryFolder,
        GL_CONTEXT_PROJECT = ProjectGlossaryFiles,
        GL_CONTEXT_NONPROJECT = ProjectGlossaryFolder,
        /// <summary>012: a project glossary whose index lies beside the glossary file, shared by
        /// every project that lists it.</summary>
        Common = ProjectGlossaryFiles,
    }

    /// <summary>The state of a glossary's (or a project's) index.</summary>
    public enum GlossaryState
    {
        NoIndex = 601,
        Indexing = 602,
        /// <summary>Built and up to date.</summary>
        Indexed = 603,
        /// <summary>Built, but the glossary (or project) changed since.</summary>
        Invalid = 604,
        Error = 605,

        GL_NOT_CREATED = NoIndex,
        ATE_GLOSSARY_STATE_INM = Indexing,
        ATE_GLOSSARY_STATE_OK = Indexed,
        ValidIndex = Indexed,
        GL_UP_TO_DATA = Indexed,
        GL_NOT_UP_TO_DATA = Invalid,
        ATE_GLOSSARY_STATE_ERROR = Error,
        GL_NOT_READY = Error,
    }

    /// <summary>Properties of a project.</summary>
    public enum ProjectProperties
    {
        /// <summary>The number the host gives the open project (int, never 0).</summary>
        ProjectId = 601,
        ProjectName = 100,
        /// <summary>The project's folder.</summary>
        Path = 603,

        RuntimeProjectID = ProjectId,
        RuntimeId = ProjectId,
        UniqueID = ProjectId,
        PRJ_Id = ProjectId,
        Name = ProjectName,
        PRJ_Name = ProjectName,
        enmProProjectName = ProjectName,
        PRJ_Path = Path,
        /// <summary>The help file of the project; the host stand-in has none.</summary>
        CurrentHelpFileName = 201,
    }

    /// <summary>How the host hands out a file an add-in stored for a source file.</summary>
    public enum enmResFileStoreType
    {
        /// <summary>A temporary copy.</summary>
        Temp = 200,
        /// <summary>The kept file itself.</summary>
        eResFileStoreTypeFile = 201,
    }

    /// <summary>Properties the host gives every resource.</summary>
    public enum enmDefaultResourceProperties
    {
        /// <summary>The type: "AddIn:IDENT" once a custom resource add-in took it, else the registered type.</summary>
        PROP_RESOURCE_TYPE = 200,
        /// <summary>The list the resource is in: "AddIn:IDENT" of the parser that read its file.</summary>
        PROP_RES_IDENIFIER = 201,
        /// <summary>The add-in whose editor shows the resource.</summary>
        CustomEditorId = 202,
        /// <summary>The path the resource stands for (its name).</summary>
        FilePath = 203,
        /// <summary>The length of the resource's data.</summary>
        RSCP_ContentLength = 204,
        /// <summary>The section of the resource's list, as PROP_RES_IDENIFIER.</summary>
        RSCP_SECTION = 205,
    }

    /// <summary>Numeric resource types.</summary>
    public enum enmDefaultResourceTypes
    {
        /// <summary>HTML (the Windows resource type 23).</summary>
        Html = 23,
    }

    public enum enmCustomEditorSizeMode
    {
        FixHeight = 200,
    }

    [System.Flags]
    public enum enmCustomControlFlags
    {
        NeedPaintEvent = 0x100000,
        NeedSelChangeEvent = 0x200000,
    }

    /// <summary>What an add-in's tool is (CPAIToolInfo.Type).</summary>
    public enum ToolTypes
    {
        /// <summary>A target of the host's exports (ToolGetExportTargetData, ToolHandleExport,
        /// ToolSynchronizeBundle).</summary>
        TOOL_EXPORTTARGET = 1700,
    }

    /// <summary>How the host runs an export for a target (CPAIExportTargetData.Flags); bits.</summary>
    [System.Flags]
    public enum ExpImpFlags
    {
        /// <summary>The host writes translation bundles, one per language, and hands them over.</summary>
        EIF_BUNDLE = 1,
        /// <summary>The host keeps the files it handed over; else it deletes them afterwards.</summary>
        EIF_SUPPRESS_CLEANUP = 2,
    }

    /// <summary>Which files of an export the host hands a target (CPAIExportTargetData.MultiFileMode).</summary>
    public enum enmMultiFileMode
    {
        /// <summary>The bundles only.</summary>
        EMF_BUNDLE_ONLY = 1700,
    }

    /// <summary>How a bundle file goes between the host and an export target's server
    /// (CPAIExportTargetFile.Mode): up or down, and on the project manager's side, where a file
    /// goes with a user the bundle is for, or on the translator's side, where it goes with the
    /// translator's project by a connection.</summary>
    public enum SyncBundleMode
    {
        /// <summary>No one mode (the files of a call mix modes).</summary>
        eSyncUnknown = 1700,
        /// <summary>A bundle sent to its translator: up, with a user.</summary>
        eSyncExport = 1701,
        /// <summary>A bundle a translator takes in: down into a folder, by a connection.</summary>
        eSyncImport = 1702,
        /// <summary>A translated file read back from its translator: down, with a user.</summary>
        eSyncReadTransFile = 1703,
        /// <summary>A translated file a translator sends back: up, by a connection.</summary>
        eSyncWriteTransFile = 1704,
        /// <summary>An update a translator reads: down into the project, by a connection.</summary>
        eSyncReadUpdate = 1705,
        /// <summary>An update sent to a translator: up, with a user.</summary>
        eSyncWriteUpdate = 1706,

        // 017's file list spells them by direction and side: with a user (the bundle) Export and
        // MirError go up, Import down; with the project ProjectToFtp goes up, FtpToProject and
        // PrjError down.
        Export = eSyncExport,
        MirError = eSyncWriteUpdate,
        Import = eSyncReadTransFile,
        ProjectToFtp = eSyncWriteTransFile,
        FtpToProject = eSyncReadUpdate,
        PrjError = eSyncImport,
    }
}
