/*
 * ITMProperties holds translation memory metadata: version, location, source file size and write
 * time, unit count and languages. ITMPropertyInfos is created from a memory path and a source
 * parser, and checks index validity against a source file or a point in time.
 */
using System;

namespace TMFramework.Contracts
{
    public interface ITMProperties
    {
        string TMVersion {get;set;}
        string TMLocation { get; set; }
        long IndexedOn { get; set; }
        string SrcFile {get;set;}
        long SrcFileSize { get; set; }
        long SrcLastWriteOn { get; set; }
        int NoTransUnits { get; set; }
        int SourceLanguage { get; set; }
        int NoTargetLang { get; set; }
        int[] TargetLanguages { get; set; }
    }

    public interface ITMPropertyInfos : ILoadComponent, IDisposable
    {
        void Create(string tmPath, ISourceFileParser parser);
        bool CheckSourceIndexValidity(string srcFile);
        bool CheckSourceIndexValidity(DateTime dateTime);
    }
}
