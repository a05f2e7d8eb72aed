// Stand-in for the translation-memory engine's API (Garletor.LanguagePlatform.TranslationMemoryApi):
// a memory in a file of its own, for one language direction (file format: MemoryFile.cs). A
// memory with passwords must be unlocked before it is searched; storing needs read-write access.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Garletor.LanguagePlatform.Core;
using Garletor.LanguagePlatform.Core.Tokenization;
using Garletor.LanguagePlatform.TranslationMemory;

namespace Garletor.LanguagePlatform.TranslationMemoryApi
{
    /// <summary>The work on one language direction of a memory, shared by file and server memories.</summary>
    internal class DirectionStore
    {
        private readonly MemoryFile _memory;
        private readonly int _index;

        public DirectionStore(MemoryFile memory, int index)
        {
            _memory = memory;
            _index = index;
        }

        private DirectionData Data
        {
            get { return _memory.Directions[_index]; }
        }

        public CultureInfo SourceLanguage
        {
            get { return Data.Source; }
        }

        public CultureInfo TargetLanguage
        {
            get { return Data.Target; }
        }

        public int GetTranslationUnitCount()
        {
            lock (_memory)
            {
                _memory.Demand(Access.ReadOnly);
                _memory.Refresh();
                return Data.Units.Count;
            }
        }

        public SearchResults SearchSegment(SearchSettings settings, Segment segment)
        {
            lock (_memory)
            {
                _memory.Demand(Access.ReadOnly);
                _memory.Refresh();
                return UnitSearch.Search(Data.Units, settings, segment);
            }
        }

        public SearchResults SearchText(SearchSettings settings, string text)
        {
            Segment segment = new Segment(SourceLanguage);
            segment.Add(text);
            return SearchSegment(settings, segment);
        }

        public ImportResult AddTranslationUnit(TranslationUnit unit, ImportSettings settings)
        {
            return Change(() => UnitSearch.Add(Data.Units, unit, settings ?? new ImportSettings(), _memory.Fields.Defines));
        }

        public ImportResult UpdateTranslationUnit(TranslationUnit unit)
        {
            return Change(() => UnitSearch.Update(Data.Units, unit, _memory.Fields.Defines));
        }

        /// <summary>Copies of the units, for an export.</summary>
        public List<TranslationUnit> GetUnits()
        {
            lock (_memory)
            {
                _memory.Demand(Access.ReadOnly);
                _memory.Refresh();
                return Data.Units.Select(u => u.Copy()).ToList();
            }
        }

        /// <summary>Defines a single-string field the memory doesn't have yet (an import's unit
        /// values).</summary>
        public void DefineField(string name)
        {
            lock (_memory)
            {
                if (_memory.Fields[name] == null)
                {
                    _memory.Fields.Add(new FieldDefinition(name, FieldValueType.SingleString));
                    _memory.Save();
                }
            }
        }

        private ImportResult Change(Func<ImportResult> change)
        {
            lock (_memory)
            {
                _memory.Demand(Access.ReadOnly);
                if (_memory.Access < Access.ReadWrite)
                    return new ImportResult(TranslationMemory.Action.Error, ErrorCode.TMReadOnly);
                _memory.Refresh();
                ImportResult result = change();
                if (result.Action != TranslationMemory.Action.Error)
                    _memory.Save();
                return result;
            }
        }
    }

    public class FileBasedTranslationMemory : ITranslationMemory
    {
        private readonly MemoryFile _memory;

        /// <summary>Opens the memory in the file at path.</summary>
        public FileBasedTranslationMemory(string path)
        {
            _memory = MemoryFile.Load(path);
            if (_memory.Directions.Count != 1)
                throw new InvalidOperationException("A file-based translation memory holds one language direction: " + path);
            LanguageDirection = new FileBasedTranslationMemoryLanguageDirection(new DirectionStore(_memory, 0));
            LanguageDirection.TranslationProvider = this;
        }

        /// <summary>Opens the memory whose address is uri (a file address).</summary>
        public FileBasedTranslationMemory(Uri uri) : this(GetFileBasedTranslationMemoryFilePath(uri))
        {
        }

        /// <summary>The file of the memory at uri.</summary>
        public static string GetFileBasedTranslationMemoryFilePath(Uri uri)
        {
            if (!uri.IsFile)
                throw new ArgumentException("Not the address of a file-based translation memory: " + uri);
            return uri.LocalPath;
        }

        /// <summary>The provider's state for a project's cascade: a file memory has none of its
        /// own beyond its address.</summary>
        public string SerializeState()
        {
            return string.Empty;
        }

        public ProviderStatusInfo StatusInfo
        {
            get { return new ProviderStatusInfo(System.IO.File.Exists(_memory.Path), _memory.Path); }
        }

        public string Name { get { return _memory.Name; } }
        public string Description { get { return _memory.Description; } }
        public string Copyright { get { return _memory.Copyright; } }
        public string CreationUserName { get { return _memory.CreationUserName; } }
        public DateTime CreationDate { get { return _memory.CreationDate; } }
        public BuiltinRecognizers Recognizers { get { return _memory.Recognizers; } }
        public FieldDefinitionCollection FieldDefinitions { get { return _memory.Fields; } }
        public string FilePath { get { return _memory.Path; } }
        public Uri Uri { get { return new Uri(System.IO.Path.GetFullPath(_memory.Path)); } }

        public bool HasAdministratorPassword { get { return _memory.Passwords.ContainsKey(Access.Administrator); } }
        public bool HasMaintenancePassword { get { return _memory.Passwords.ContainsKey(Access.Maintenance); } }
        public bool HasReadWritePassword { get { return _memory.Passwords.ContainsKey(Access.ReadWrite); } }
        public bool HasReadOnlyPassword { get { return _memory.Passwords.ContainsKey(Access.ReadOnly); } }

        /// <summary>Whether the memory has passwords.</summary>
        public bool IsProtected { get { return _memory.IsProtected; } }

        /// <summary>Opens the memory with the access of password; a wrong password throws.</summary>
        public void Unlock(string password)
        {
            _memory.Unlock(password);
        }

        public FileBasedTranslationMemoryLanguageDirection LanguageDirection { get; private set; }
    }

    public class FileBasedTranslationMemoryLanguageDirection : ITranslationMemoryLanguageDirection
    {
        private readonly DirectionStore _store;

        internal FileBasedTranslationMemoryLanguageDirection(DirectionStore store)
        {
            _store = store;
        }

        public ITranslationMemory TranslationProvider { get; internal set; }
        internal List<TranslationUnit> GetUnits() { return _store.GetUnits(); }
        internal void DefineField(string name) { _store.DefineField(name); }

        public CultureInfo SourceLanguage { get { return _store.SourceLanguage; } }
        public CultureInfo TargetLanguage { get { return _store.TargetLanguage; } }
        public int GetTranslationUnitCount() { return _store.GetTranslationUnitCount(); }
        public SearchResults SearchSegment(SearchSettings settings, Segment segment) { return _store.SearchSegment(settings, segment); }
        public SearchResults SearchText(SearchSettings settings, string text) { return _store.SearchText(settings, text); }
        public ImportResult AddTranslationUnit(TranslationUnit unit, ImportSettings settings) { return _store.AddTranslationUnit(unit, settings); }
        public ImportResult UpdateTranslationUnit(TranslationUnit unit) { return _store.UpdateTranslationUnit(unit); }
    }
}
