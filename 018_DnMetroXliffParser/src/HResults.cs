namespace DnMetroXliffParser
{
    // Every file of the parser reads HResults through its own namespace: XliffParser.cs imports
    // the framework's namespace alone and MetroXliffParser.cs the host's alone.
    /// <summary>Results of the parser calls.</summary>
    public enum HResults
    {
        Ok = 0,
        /// <summary>The file is not one this parser takes (the check's "not mine").</summary>
        ParserIsNotConvertFile = unchecked((int)0x800400AC),
        /// <summary>The parser failed on the file; GetErrorText tells why.</summary>
        ParserIsNotAbleToConvertFile = unchecked((int)0x80004005),
    }
}
