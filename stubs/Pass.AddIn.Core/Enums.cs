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
        PAIA_PropSelector_Parser = Default,
        SelectionProject = Default,
        ptStorage = Source,
        SourceFileBuffer = Source,
        ptTarget = Target,
        SelectionFile = Target,
        SelectTargetText = Target,
        TargetFileBuffer = Target,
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
        /// <summary>Whether the token is offered for translation (1).</summary>
        Translatable = 200,
        /// <summary>Whether the token's translation goes to the translation memory (1).</summary>
        ShowInTranslationMemory = 201,
        /// <summary>Whether a space follows the token's text in its file (1).</summary>
        TailSpace = 202,
        /// <summary>Whether the host skips the token when it pretranslates (true).</summary>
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
        LanguageName = 2,

        ISO6391 = ISO639,
        LCT_Code2 = LCCT_RFC3066,
    }

    public enum AddinType
    {
        Parser = 1,
    }

    [System.Flags]
    public enum PropertyFlags
    {
        None = 0,
        PropFlagCanRead = 1,
        ReadOnly = 2,
        /// <summary>The host shows the property's value as it is.</summary>
        Directly = 0x100000,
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

    public enum TranslationType
    {
        None = 0,
    }

    [System.Flags]
    public enum ResourceDisplayType
    {
        None = 0,
        /// <summary>The host shows the display's data file.</summary>
        RSCDISP_TYPE_STANDARD = 0x100000,
        RSCDISP_TYPE_FOR_TARGET_RESOURCE_ONLY = 0x200000,
    }

    [System.Flags]
    public enum ResourceDisplayFlags
    {
        None = 0,
        DISPFLAGS_BINARY = 0x100000,
        DISPFLAGS_SUPPORTS_SOURCE_TRANSLATION = 0x200000,
        DISPFLAGS_TEXT = 0x400000,
    }

    public enum enmPAIStyle
    {
        /// <summary>One add-in instance serves several projects.</summary>
        PAI_Style_Multiuse = 200,
    }

    public enum ProjectProperties
    {
        /// <summary>The project folder.</summary>
        Path = 200,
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

    /// <summary>Properties an add-in sets on a resource.</summary>
    public enum enmResourceProperties
    {
        /// <summary>The resource was read by an add-in (1); 004 sets it as (enmResourceProperties)(-46).</summary>
        RSCP_Scanned = -46,
        /// <summary>The format of the resource's file; 004 sets it as (enmResourceProperties)(-47).</summary>
        RSCP_PROJPROP_FILE_FRMTINFO = -47,
        /// <summary>"IDENT:ICON": the add-in icon (GetIconHandle) the host shows for the resource.</summary>
        ResFlags = 200,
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
}
