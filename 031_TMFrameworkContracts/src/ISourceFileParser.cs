/*
 * Cursor-style reader over a source file that exposes its path, string count and languages, with
 * MoveFirst and MoveNext positioning Current on a TranslationItem.
 */
using TMFramework.Parser;
using System.Collections.Generic;
using System.Globalization;

namespace TMFramework.Contracts
{
    /// <summary>
    /// DOES NOT INHERIT FROM ILoadComponent!
    /// </summary>
    public interface ISourceFileParser
    {
        List<CultureInfo> Languages {get;}
        TranslationItem Current { get;}
        string FilePath {get;}
        int StringCount { get;}
        bool MoveNext();
        void MoveFirst();
    }
}
