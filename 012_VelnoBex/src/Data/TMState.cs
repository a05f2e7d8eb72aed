/*
 * Enumerations for a memory's indexing and open state, the kind of memory, and the kind of job run
 * against one.
 */
namespace VelnoBex.Data
{
    #region enum TMState

    public enum TMState
    {
        Unknown = 0,
        NoIndex = 1,
        Indexing = 2,
        Indexed = 3,
        Opened = 4,
        Closed = 5,
        Invalid = 6,
        Error = 7
    }
    #endregion
    #region enum TMType

    /// <summary>
    /// FileTM shares GlossaryTM's value 0, so the two compare equal and only one of them can be a
    /// switch case label.
    /// </summary>
    public enum TMType
    {
        GlossaryTM,
        ProjectTM,
        /// <summary>A memory kept in a file: a glossary.</summary>
        FileTM = GlossaryTM
    }
    #endregion
    #region enum TMJobType
    public enum TMJobType 
    {
        TMCreate = 0,
        TMOpen = 1,
        FuzzyMatch = 2,
        Concordance = 3,
        StoreTrans = 4,
        Terminology = 5,
        AutoTranslate = 6
    }
    #endregion
}
