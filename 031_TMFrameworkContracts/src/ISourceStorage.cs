/*
 * Loadable, disposable store created from a source file and language, returning source strings by
 * integer index.
 */
using System;
using System.Globalization;

namespace TMFramework.Contracts
{
    public interface ISourceStorage : ILoadComponent, IDisposable
    {
        void Create(string tmPath, CultureInfo sourceLanguage, string sourceFile);
        string GetSourceString(int index);
        int SourceLanguage { get; }
    }
}
