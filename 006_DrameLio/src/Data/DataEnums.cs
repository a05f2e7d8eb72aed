using Garletor.LanguagePlatform.TranslationMemory;
using Garletor.LanguagePlatform.TranslationMemoryApi;

namespace DrameLio.Data
{
    /// <summary>
    ///  TM type enumerations
    /// </summary>
    public enum PETMType
    {
        /// <summary>
        /// No values are given, so FileBased is 0 and is also what default(PETMType) and an unset
        /// field hold. A TM whose type was never set therefore reads as file based, not as unknown.
        /// Inserting a member before this one shifts every value, which would change any type
        /// already stored or compared as a number.
        /// </summary>
        FileBased,
        /// <summary>
        /// Implicitly 1. Unlike PESettingSaveType and StoreFlag, these are not bit values, so a TM
        /// has exactly one type and the members cannot be combined.
        /// </summary>
        ServerBased
    };
    /// <summary>
    /// TM state enumerations
    /// </summary>
    public enum PETMState
    {
        /// <summary>
        /// Just after TM created.
        /// </summary>
        Unknown,

        /// <summary>
        /// Init the TM
        /// </summary>
        Init,

        /// <summary>
        /// Open the TM
        /// </summary>
        Opened,

        /// <summary>
        /// Close the TM
        /// </summary>
        Closed,

        /// <summary>
        /// Error. (TM can not be connected, TM have some problem and so on.)
        /// </summary>
        Error
    }

    /// <summary>
    /// User type enumerations.
    /// </summary>
    public enum PEUserType
    {
        /// <summary>
        /// garletor user
        /// </summary>
        ElnemexUser,

        /// <summary>
        /// windows user
        /// </summary>
        WindowsUser
    };

    /// <summary>
    /// Access mode to a TM file enumerations
    /// </summary>
    public enum PETranslationMemoryFileAccessMode
    {
        /// <summary>
        /// Full access. 
        /// </summary>
        Administrator,

        /// <summary>
        /// Access to file are restricted until importing process completed (Create new, import, export, and so on.).
        /// </summary>
        Maintenance,

        /// <summary>
        /// Read/Write.
        /// </summary>
        ReadWrite,

        /// <summary>
        /// ReadOnly.
        /// </summary>
        ReadOnly,
    }

    /// <summary>
    /// Define save setting type
    /// </summary>
    public enum PESettingSaveType
    {
        /// <summary>
        /// All language pairs
        /// </summary>
        AllLanguagePair = 0x0001,

        /// <summary>
        /// Specific langauge pairs
        /// </summary>
        LanguagePairs = 0x0002,

        /// <summary>
        /// Servers
        /// </summary>
        ServerSettings = 0x0004,

        /// <summary>
        /// Options
        /// </summary>
        Options = 0x0008,
    }
}
