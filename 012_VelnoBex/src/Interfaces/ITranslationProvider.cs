/*
 * One search source: its kind, plus a file path for glossaries or a runtime project id.
 */
using System;

using VelnoBex.Data;

namespace VelnoBex.Interfaces
{
    public interface ITranslationProvider
    {
        ProviderType Type { get; set; }
        string FilePath { get; set; }
        int ProjectId { get; set; }
    }
}
