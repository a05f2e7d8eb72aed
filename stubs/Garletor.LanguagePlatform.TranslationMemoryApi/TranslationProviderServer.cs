// Stand-in for the translation-memory engine's API (Garletor.LanguagePlatform.TranslationMemoryApi):
// a translation-memory server. The stand-in serves the memories of a local store: the server at
// http(s)://HOST:PORT is the folder HOST_PORT below $GARLETOR_TMSERVER_STORE (default: the user's
// local application data, Garletor/TMServers). Each memory there is a file *.gtm (format:
// MemoryFile.cs) whose folder below the server folder is its organization path, e.g.
// localhost_8080/Org/Memory.gtm is "/Org/Memory". Sign-in is not checked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using Garletor.LanguagePlatform.Core;
using Garletor.LanguagePlatform.Core.Tokenization;
using Garletor.LanguagePlatform.TranslationMemory;

namespace Garletor.LanguagePlatform.TranslationMemoryApi
{
    /// <summary>
    /// Finds memories by listing the *.gtm files under the server's store folder anew, in ordinal
    /// path order, on every lookup, so no memory object is cached between calls. Each file is
    /// loaded by MemoryFile.Load and wrapped with its folder path below the server folder, where
    /// "/" stands for the server folder itself. Containers and database servers are not stored
    /// anywhere: they are collected from the memories by name, and the first memory with a name
    /// supplies the object. A language direction wraps a DirectionStore over the shared memory file
    /// and the direction's index, and it passes every call on to that store.
    /// </summary>
    public class TranslationProviderServer
    {
        private readonly Uri _uri;
        private readonly string _folder;

        /// <summary>Connects to the server at uri; useIdentityProvider says whether userName and
        /// password sign in (else the account of the process does).</summary>
        public TranslationProviderServer(Uri uri, bool useIdentityProvider, string userName, string password)
        {
            _uri = uri;
            _folder = StoreFolder(uri);
            if (!Directory.Exists(_folder))
                throw new IOException("No translation memory server answers at " + uri + ".");
            UserName = userName;
        }

        public Uri Uri { get { return _uri; } }
        public string UserName { get; private set; }

        internal static string StoreFolder(Uri uri)
        {
            string root = Environment.GetEnvironmentVariable("GARLETOR_TMSERVER_STORE");
            if (string.IsNullOrEmpty(root))
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Garletor", "TMServers");
            return Path.Combine(root, uri.Host + "_" + uri.Port);
        }

        private IEnumerable<ServerBasedTranslationMemory> Memories()
        {
            foreach (string file in Directory.GetFiles(_folder, "*.gtm", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
            {
                string folder = Path.GetDirectoryName(file).Substring(_folder.Length).Replace(Path.DirectorySeparatorChar, '/');
                yield return new ServerBasedTranslationMemory(this, MemoryFile.Load(file), folder.Length == 0 ? "/" : folder);
            }
        }

        public ReadOnlyCollection<ServerBasedTranslationMemory> GetTranslationMemories(TranslationMemoryProperties properties)
        {
            return Memories().ToList().AsReadOnly();
        }

        /// <summary>The memory with id; null when the server has none.</summary>
        public ServerBasedTranslationMemory GetTranslationMemory(Guid id, TranslationMemoryProperties properties)
        {
            return Memories().FirstOrDefault(m => m.Id == id);
        }

        /// <summary>The memory at path ("/Org/Name"); null when the server has none.</summary>
        public ServerBasedTranslationMemory GetTranslationMemory(string path, TranslationMemoryProperties properties)
        {
            return Memories().FirstOrDefault(m => string.Equals(m.Path, path, StringComparison.OrdinalIgnoreCase));
        }

        public ReadOnlyCollection<TranslationMemoryContainer> GetContainers(ContainerProperties properties)
        {
            return Memories().GroupBy(m => m.Container.Name).Select(g => g.First().Container).ToList().AsReadOnly();
        }

        public ReadOnlyCollection<DatabaseServer> GetDatabaseServers(DatabaseServerProperties properties)
        {
            return Memories().GroupBy(m => m.Container.DatabaseServer.Name).Select(g => g.First().Container.DatabaseServer).ToList().AsReadOnly();
        }
    }

    public class DatabaseServer
    {
        internal DatabaseServer(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>The database on a server that holds memories.</summary>
    public class TranslationMemoryContainer
    {
        internal TranslationMemoryContainer(string name, DatabaseServer server)
        {
            Name = name;
            DatabaseServer = server;
        }

        public string Name { get; private set; }
        public DatabaseServer DatabaseServer { get; private set; }
    }

    public class ServerBasedTranslationMemory
    {
        private readonly MemoryFile _memory;

        internal ServerBasedTranslationMemory(TranslationProviderServer server, MemoryFile memory, string parentPath)
        {
            _memory = memory;
            ParentResourceGroupPath = parentPath;
            Container = new TranslationMemoryContainer(memory.Container, new DatabaseServer(memory.DatabaseServer));
            Uri = new Uri(server.Uri, "?orgPath=" + Uri.EscapeDataString(parentPath) + "&tmName=" + Uri.EscapeDataString(memory.Name));
        }

        public Guid Id { get { return _memory.Id; } }
        public string Name { get { return _memory.Name; } }
        public string Description { get { return _memory.Description; } }
        public string Copyright { get { return _memory.Copyright; } }
        public DateTime CreationDate { get { return _memory.CreationDate; } }
        public string CreationUserName { get { return _memory.CreationUserName; } }
        public BuiltinRecognizers Recognizers { get { return _memory.Recognizers; } }
        public FieldDefinitionCollection FieldDefinitions { get { return _memory.Fields; } }
        /// <summary>The organization the memory belongs to, e.g. "/Org".</summary>
        public string ParentResourceGroupPath { get; private set; }
        public TranslationMemoryContainer Container { get; private set; }
        /// <summary>The server's address with the organization path and name as query.</summary>
        public Uri Uri { get; private set; }

        internal string Path
        {
            get { return (ParentResourceGroupPath.EndsWith("/") ? ParentResourceGroupPath : ParentResourceGroupPath + "/") + Name; }
        }

        public ReadOnlyCollection<LanguagePair> SupportedLanguageDirections
        {
            get { return _memory.Directions.Select(d => new LanguagePair(d.Source, d.Target)).ToList().AsReadOnly(); }
        }

        public int GetTranslationUnitCount()
        {
            lock (_memory)
            {
                _memory.Refresh();
                return _memory.Directions.Sum(d => d.Units.Count);
            }
        }

        /// <summary>The direction of pair (by culture names); null when the memory has none.</summary>
        public ServerBasedTranslationMemoryLanguageDirection GetLanguageDirection(LanguagePair pair)
        {
            int index = _memory.Directions.FindIndex(d => d.Source.Name == pair.SourceCulture.Name && d.Target.Name == pair.TargetCulture.Name);
            return index < 0 ? null : new ServerBasedTranslationMemoryLanguageDirection(new DirectionStore(_memory, index));
        }
    }

    public class ServerBasedTranslationMemoryLanguageDirection
    {
        private readonly DirectionStore _store;

        internal ServerBasedTranslationMemoryLanguageDirection(DirectionStore store)
        {
            _store = store;
        }

        public CultureInfo SourceLanguage { get { return _store.SourceLanguage; } }
        public CultureInfo TargetLanguage { get { return _store.TargetLanguage; } }
        public int GetTranslationUnitCount() { return _store.GetTranslationUnitCount(); }
        public SearchResults SearchSegment(SearchSettings settings, Segment segment) { return _store.SearchSegment(settings, segment); }
        public SearchResults SearchText(SearchSettings settings, string text) { return _store.SearchText(settings, text); }
        public ImportResult AddTranslationUnit(TranslationUnit unit, ImportSettings settings) { return _store.AddTranslationUnit(unit, settings); }
        public ImportResult UpdateTranslationUnit(TranslationUnit unit) { return _store.UpdateTranslationUnit(unit); }
    }
}
