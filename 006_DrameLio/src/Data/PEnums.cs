/*
 * Enumerations shared by the settings and search code: export scope, field and value types, filter
 * fields and operators, log kinds, search modes and types, and server authentication kinds.
 */
namespace DrameLio.Data
{
    public enum PEExportSaveOptions
    {
        ActiveLanguagePairs = 0,
        TotalSettings = 1,
    }

    public enum PEFieldType
    {
        User = 0,
        System = 1,
        Pseudo = 2,
    }

    public enum PEFieldValueType
    {
        Unknown = 0,
        SingleString = 1,
        MultipleString = 2,
        DateTime = 3,
        SinglePicklist = 4,
        MultiplePicklist = 5,
        Integer = 6,
    }

    public enum PEFilterField
    {
        ChangeDate = 0,
        ChangeUser = 1,
        UseDate = 2,
        UseUser = 3,
        UsageCounter = 4,
        CreationDate = 5,
        CreationUser = 6,
        Source = 7,
        Target = 8,
        SourcePlainLength = 9,
        TargetPlainLength = 10,
        SourceTagCount = 11,
        TargetTagCount = 12,
    }

    public enum PELOperator
    {
        And = 0,
        Or = 1,
    }

    /// <summary>
    /// Starts at 1, so default(PEMsgLogType), which is 0, is no named member.
    /// </summary>
    public enum PEMsgLogType
    {
        LogInfo = 1,
        LogError = 2,
        LogSuccess = 3,
    }

    /// <summary>
    /// Also starts at 1; a zero-initialised PEOperator matches no member.
    /// </summary>
    public enum PEOperator
    {
        Equal = 1,
        Smaller = 2,
        SmallerEqual = 3,
        Greater = 4,
        GreaterEqual = 5,
        NotEqual = 6,
        Contains = 7,
        Matches = 8,
    }

    public enum PESearchMode
    {
        BestMatchesFromAll = 0,
        MatchesFromFirst = 1,
    }

    /// <summary>
    /// Every value after Default is a distinct bit, so members can be OR-ed together; for example,
    /// PreTranslate | Concordance is 5.
    /// </summary>
    public enum PESearchType
    {
        Default = 0,
        PreTranslate = 1,
        FuzzyMatch = 2,
        Concordance = 4,
        Update = 8,
    }

    public enum PEServerAuthentication
    {
        Windows = 0,
        GARLETOR = 1,
    }
}
