/*
 * Holds shared constants: product release codes, file names and version numbers, string keys
 * grouped by the settings they belong to (language pairs, translation memories, search, penalties,
 * filters, update and sent-field options, server connections), the field-value date pattern and
 * two error codes. Because these are const, each value is compiled into every assembly that uses
 * it, and a change only reaches those assemblies once they are rebuilt.
 */
namespace DrameLio
{
  public class PConstants
  {
    // product code 
    public const string ProductCodeTS2009 = "{399F2130-59E1-11DF-9F46-8091DFD72085}";
    /// <summary>
    /// Each code is braced, upper-case GUID text; an ordinal string comparison only matches a code
    /// written in exactly this form.
    /// </summary>
    public const string ProductCodeTS2011 = "{DDEC58E0-D75A-4881-A71C-6E2C4949BF30}";
    public const string ProductCodeTS2011SP1 = "{9EEEF699-0D23-4538-8929-DF27656964FE}";
    public const string ProductCodeTS2011SP2 = "{7205B6D1-2975-4DDC-85D4-30AECFBFC138}";
    public const string ProductCodeTS2011SP2R = "{D771A633-D6A3-4DB0-9E8B-4E6F44B93348}";
    public const string ProductCodeTS2014 = "{44167752-7D08-4A49-8800-B2AE31A91A2D}";
    public const string ProductCodeTS2014SP1 = "{B0709AD8-CF92-4E8E-9154-21B0CF43F4FD}";
    public const string ProductCodeTS2014SP2 = "{47EA73FD-3EA0-48FC-B5CE-662FFC6E91D7}";
    public const string ProductCodeTS2015 = "{27FA26BF-7D3F-458F-A4FF-3F972177B1DC}";
    public const string ProductCodeTS2015SR2 = "{47A9C592-6A0F-4E70-8057-74DA01D28EDA}";

    /// <summary>
    /// Version number of the settings file, separate from ServerConfigFileVersion further down, so
    /// either can change alone.
    /// </summary>
    public const int SettingsFileVersion = 115;
    /// <summary>
    /// A bare file name with no folder part.
    /// </summary>
    public const string ConfigFileName = "DrarovexStudioConfig.xfg";

    public const string DrarovexStudioConfig = "DrarovexStudioConfig";

    /// <summary>
    /// The Attr-prefixed values are lower-case, unlike most keys here; in a case-sensitive lookup
    /// "version" and "Version" do not match.
    /// </summary>
    public const string AttrVersion = "version";
    public const string SetupOptions = "SetupOptions";

    public const string LanguageNode = "Language Node";

    public const string LanguagePairs = "LanguagePairs";
    public const string AttrSourceLanguage = "SourceLanguage";
    public const string AttrTargetLanguage = "TargetLanguage";
    public const string AttrAllowLanguageBaseChecking = "AllowLanguageBaseChecking";

    public const string TranslationMemories = "TranslationMemories";
    public const string TranslationMemory = "TranslationMemory";

    public const string AttrName = "name";
    public const string AttrType = "type";

    public const string PickListItems = "PickListItems";
    public const string PickListItem = "PickListItem";

    /// <summary>
    /// Three-letter keys: date and user pairs for change, use and creation, a usage counter, and
    /// src and trg for the two sides.
    /// </summary>
    public const string ChangeDate = "chd";
    public const string ChangeUser = "chu";
    public const string UseDate = "usd";
    public const string UseUser = "usu";
    public const string UsageCounter = "usc";
    public const string CreationDate = "crd";
    public const string CreationUser = "cru";
    public const string Source = "src";
    public const string Target = "trg";

    /// <summary>
    /// Lower-case single words, unlike the CamelCase keys around them.
    /// </summary>
    public const string SourcePlainLength = "sourceplainlength";
    public const string TargetPlainLength = "targetplainlength";

    public const string SourceTagCount = "sourcetagcount";
    public const string TargetTagCount = "targettagcount";

    /// <summary>
    /// Text with spaces; AllLanguagePair just below is the spaceless key, and the two strings are
    /// not interchangeable.
    /// </summary>
    public const string StrAllLanguagePair = "All Language Pair";

    public const string AllLanguagePair = "AllLanguagePair";
    public const string LanguagePair = "LanguagePair";
    public const string Active = "Active";
    public const string TMId = "TMId";
    public const string TMType = "TMType";
    public const string TMUri = "TMUri";

    public const string TMEnableOption = "TMEnableOption";
 
    public const string TMSearchOption = "TMSearchOption";
    public const string TMPenaltyOption = "TMPenaltyOption";
    public const string TMUpdateOption = "TMUpdateOption";

    public const string TMUsers = "TMUsers";
    public const string TMUser = "TMUser";
    public const string AccessMode = "AccessMode";
    public const string Password = "Password";
    public const string RememberPassword = "RememberPassword";

    public const string SearchOption = "SearchOption";

    public const string TranslationMinimumMatch = "TranslationMinimumMatch";
    public const string TranslationMaximumHits  = "TranslationMaximumHits";
    public const string SearchFuzzyMatches = "SearchFuzzyMatches";
    public const string ConcordanceMinimumMatch = "ConcordanceMinimumMatch";
    public const string ConcordanceMaximumHits = "ConcordanceMaximumHits";
    public const string SearchMode = "SearchMode";
    public const string PenaltiesOption = "PenaltiesOption";

    public const string MissingFormatting = "MissingFormatting";
    public const string DifferentFormatting = "DifferentFormatting";
    public const string MultipleTranslation = "MultipleTranslation";
    public const string AutoLocalization = "AutoLocalization";
    public const string TextReplacement = "TextReplacement";

    public const string FiltersOption = "FiltersOption";

    public const string HardFilterPenalty = "HardFilterPenalty";
    public const string FilterPenalties = "FilterPenalties";
    public const string FilterPenalty = "FilterPenalty";

    /// <summary>
    /// The value is the singular "UseParenthesis", not the constant's name; anything matching the
    /// text itself must use that spelling.
    /// </summary>
    public const string UseParentheses = "UseParenthesis";

    public const string Penalty = "Penalty";

    public const string Conditions = "Conditions";
    public const string FilterConditions = "FilterConditions";
    public const string FilterCondition = "FilterCondition";

    public const string NotValue = "NotValue";
    public const string Operator = "Operator";
    public const string Value = "Value";

    public const string AndOr = "AndOr";

    public const string AttrValueType = "valuetype";
    public const string AttrFieldType = "fieldtype";

    public const string UpdateOptions = "UpdateOptions";
    public const string UpdateOption = "UpdateOption";

    public const string UpdateUser = "UpdateUser";
    public const string FieldValues = "FieldValues";
    public const string FieldValue   = "FieldValue";
    // Dates of field values as the Update page writes them; they are read in this format alone.
    public const string DateFormat = "dd.MM.yyyy  HH:mm";

    /// <summary>
    /// The values spell "SentFields" where the constant names say "SentField"; the value is what
    /// gets matched.
    /// </summary>
    public const string SentFieldOptions   = "SentFieldsOptions";
    public const string SentFieldOption      = "SentFieldsOption";
    public const string SentFieldValues     = "SentFieldValues";
    public const string SentFieldValue        = "SentFieldValue";
    public const string SentFieldHeader     = "SentFieldHeader";
    public const string SentField                 = "SentField";


    // GARLETOR TM server definitions & connections
    public const int ServerConfigFileVersion = 113;
    /// <summary>
    /// Its own file, with its own version in ServerConfigFileVersion.
    /// </summary>
    public const string ServerConfigFileName = "SDLTMServerConfig.xfg";

    public const string TMServerConnections   = "TMServerConnections";
    public const string TMServerConnection  = "TMServerConnection";


    // TS error message
    public const long ErrTSInstallLocation = -2147221203;
    /// <summary>
    /// Both codes are declared as long, so an int error code is widened before it is compared with
    /// them.
    /// </summary>
    public const long ErrTSInstallLocationError = -2147221202;
  }
}
