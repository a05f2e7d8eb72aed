// Stand-in for the other desktop host's terminology: a project's termbase configuration
// (Garletor.ProjectApi.TermbaseApi), the termbase settings and utilities, the terminology COM
// interop of its terminology program (Garletor.MultiTerm.TMO.Interop) and the terminology
// providers and hit-list settings of its editor. Plain: a local termbase is one XML file,
//   <Termbase name="" description=""><Definition>(the XDT it was made with)</Definition>
//     <Layouts><Layout name="" description="" file=""/></Layouts><Entries>(conceptGrp...)</Entries></Termbase>
// an import definition names the MultiTerm XML file whose <conceptGrp> entries its import adds,
// an export definition the file its export writes them to.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Garletor.Core.Globalization;

namespace Garletor.ProjectApi.TermbaseApi
{
    public interface IProjectTermbaseFilter
    {
        int Id { get; }
        string Name { get; }
    }

    public interface IProjectTermbaseIndex
    {
        string Name { get; }
    }

    public interface IProjectTermbaseLanguageIndex
    {
        Language Language { get; }
        IProjectTermbaseIndex TermbaseIndex { get; }
    }

    public interface IProjectTermbase
    {
        string Name { get; }
        string SettingsXml { get; }
        IProjectTermbaseFilter Filter { get; }
        bool Enabled { get; }
        bool IsLocalTermbase();
        bool IsServerTermbase();
    }

    public interface IProjectTermbaseServer
    {
        Uri Uri { get; }
    }

    public interface IProjectTermbases : IEnumerable<IProjectTermbase>
    {
        IProjectTermbase Default { get; }
        void Add(IProjectTermbase termbase);
        bool Remove(IProjectTermbase termbase);
        void Clear();
        bool CanAdd(IProjectTermbase termbase);
        void SetDefaultTermbase(IProjectTermbase termbase);
    }

    public interface IProjectTermbaseFactory
    {
        IProjectTermbase CreateTermbase(string name, string settingsXml, IProjectTermbaseFilter filter, bool enabled);
        IProjectTermbaseIndex CreateTermbaseIndex(string name);
        IProjectTermbaseLanguageIndex CreateTermbaseLanguageIndex(Language language, IProjectTermbaseIndex index);
        IProjectTermbaseServer CreateTermbaseServer(Uri uri);
        IProjectTermbaseFilter CreateTermbaseFilter(int id, string name);
    }

    public interface IProjectTermbaseConfiguration
    {
        IProjectTermbases Termbases { get; }
        List<IProjectTermbaseLanguageIndex> LanguageIndexes { get; }
        IProjectTermbaseServer TermbaseServer { get; set; }
        IProjectTermbaseFactory Factory { get; }
        IProjectTermbaseConfiguration Copy();
    }

    /// <summary>Host side: the configuration, in memory.</summary>
    public class ProjectTermbaseConfiguration : IProjectTermbaseConfiguration, IProjectTermbaseFactory
    {
        private readonly ProjectTermbases _termbases = new ProjectTermbases();

        public IProjectTermbases Termbases { get { return _termbases; } }
        public List<IProjectTermbaseLanguageIndex> LanguageIndexes { get; private set; } = new List<IProjectTermbaseLanguageIndex>();
        public IProjectTermbaseServer TermbaseServer { get; set; }
        public IProjectTermbaseFactory Factory { get { return this; } }

        public IProjectTermbaseConfiguration Copy()
        {
            ProjectTermbaseConfiguration copy = new ProjectTermbaseConfiguration { TermbaseServer = TermbaseServer };
            foreach (IProjectTermbase termbase in _termbases)
                copy._termbases.Add(termbase);
            copy._termbases.SetDefaultTermbase(_termbases.Default);
            copy.LanguageIndexes.AddRange(LanguageIndexes);
            return copy;
        }

        public IProjectTermbase CreateTermbase(string name, string settingsXml, IProjectTermbaseFilter filter, bool enabled)
        {
            return new ProjectTermbase(name, settingsXml, filter, enabled);
        }

        public IProjectTermbaseIndex CreateTermbaseIndex(string name)
        {
            return new Index(name);
        }

        public IProjectTermbaseLanguageIndex CreateTermbaseLanguageIndex(Language language, IProjectTermbaseIndex index)
        {
            return new LanguageIndex(language, index);
        }

        public IProjectTermbaseServer CreateTermbaseServer(Uri uri)
        {
            return new Server(uri);
        }

        public IProjectTermbaseFilter CreateTermbaseFilter(int id, string name)
        {
            return new TermbaseFilter(id, name);
        }

        private class ProjectTermbases : List<IProjectTermbase>, IProjectTermbases
        {
            public IProjectTermbase Default { get; private set; }

            public new bool Remove(IProjectTermbase termbase)
            {
                if (Default == termbase)
                    Default = null;
                return base.Remove(termbase);
            }

            public new void Clear()
            {
                base.Clear();
                Default = null;
            }

            /// <summary>A termbase of a name the configuration hasn't yet.</summary>
            public bool CanAdd(IProjectTermbase termbase)
            {
                return !this.Any(t => t.Name == termbase.Name);
            }

            public void SetDefaultTermbase(IProjectTermbase termbase)
            {
                Default = termbase;
            }
        }

        private class ProjectTermbase : IProjectTermbase
        {
            public ProjectTermbase(string name, string settingsXml, IProjectTermbaseFilter filter, bool enabled)
            {
                Name = name;
                SettingsXml = settingsXml;
                Filter = filter;
                Enabled = enabled;
            }

            public string Name { get; private set; }
            public string SettingsXml { get; private set; }
            public IProjectTermbaseFilter Filter { get; private set; }
            public bool Enabled { get; private set; }

            public bool IsLocalTermbase()
            {
                return Garletor.MultiTerm.Core.Settings.TermbaseSettings.FromXml(SettingsXml).Local;
            }

            public bool IsServerTermbase()
            {
                return !IsLocalTermbase();
            }
        }

        private class Index : IProjectTermbaseIndex
        {
            public Index(string name) { Name = name; }
            public string Name { get; private set; }
        }

        private class LanguageIndex : IProjectTermbaseLanguageIndex
        {
            public LanguageIndex(Language language, IProjectTermbaseIndex index)
            {
                Language = language;
                TermbaseIndex = index;
            }

            public Language Language { get; private set; }
            public IProjectTermbaseIndex TermbaseIndex { get; private set; }

            public override bool Equals(object obj)
            {
                LanguageIndex other = obj as LanguageIndex;
                return other != null && other.Language.Equals(Language) && other.TermbaseIndex.Name == TermbaseIndex.Name;
            }

            public override int GetHashCode()
            {
                return Language.GetHashCode() ^ TermbaseIndex.Name.GetHashCode();
            }
        }

        private class Server : IProjectTermbaseServer
        {
            public Server(Uri uri) { Uri = uri; }
            public Uri Uri { get; private set; }
        }

        private class TermbaseFilter : IProjectTermbaseFilter
        {
            public TermbaseFilter(int id, string name) { Id = id; Name = name; }
            public int Id { get; private set; }
            public string Name { get; private set; }
        }
    }
}

namespace Garletor.MultiTerm.Core.Settings
{
    /// <summary>Where a termbase is: Path (a file, or a server address and name) and whether it
    /// is local. XML form: &lt;TermbaseSettings&gt;&lt;Path/&gt;&lt;Local/&gt;&lt;/TermbaseSettings&gt;.</summary>
    public class TermbaseSettings
    {
        public string Path { get; set; }
        public bool Local { get; set; }

        public string ToXml()
        {
            return new XElement("TermbaseSettings", new XElement("Path", Path ?? ""), new XElement("Local", Local)).ToString();
        }

        public static TermbaseSettings FromXml(string xml)
        {
            XElement root = XElement.Parse(xml);
            return new TermbaseSettings { Path = (string)root.Element("Path"), Local = (bool?)root.Element("Local") ?? false };
        }
    }
}

namespace Garletor.MultiTerm.Core.Common.Interfaces
{
    using Garletor.MultiTerm.Core.Settings;

    public interface ITermbaseInfo
    {
        TermbaseSettings Settings { get; }
        Garletor.MultiTerm.TMO.Interop.Termbase Termbase { get; set; }
    }
}

namespace Garletor.MultiTerm.Core.Common.Utilities
{
    using Garletor.MultiTerm.Core.Common.Interfaces;
    using Garletor.MultiTerm.Core.Settings;

    public enum TermbaseType
    {
        Local = 0,
        Server = 1,
    }

    public static class TermbaseUtilities
    {
        public static ITermbaseInfo CreateTermbase(string path, string serverName, TermbaseType type)
        {
            return new TermbaseInfo(new TermbaseSettings { Path = path, Local = type == TermbaseType.Local });
        }

        /// <summary>The path of termbase on the server at serverUri: "SERVER/TERMBASE".</summary>
        public static string GetPathFromServerName(string serverUri, string termbaseName)
        {
            return serverUri.TrimEnd('/') + "/" + termbaseName;
        }

        private class TermbaseInfo : ITermbaseInfo
        {
            public TermbaseInfo(TermbaseSettings settings) { Settings = settings; }
            public TermbaseSettings Settings { get; private set; }
            public Garletor.MultiTerm.TMO.Interop.Termbase Termbase { get; set; }
        }
    }
}

namespace Garletor.MultiTerm.TMO.Interop
{
    public enum MtTaskType
    {
        mttProcess = 0,
    }

    public interface ImportDefinition
    {
        string Name { get; }
        void ProcessImport(MtTaskType taskType, string logFile, string unused);
    }

    public interface ExportDefinition
    {
        string Name { get; }
        void ProcessExport(MtTaskType taskType, string logFile, string unused);
    }

    public interface ImportDefinitions
    {
        ImportDefinition Add(string name, string description, string definitionFile);
    }

    public interface ExportDefinitions
    {
        ExportDefinition Add(string name, string description, string definitionFile);
    }

    public interface LayoutDefinition
    {
        string Name { get; }
    }

    public interface LayoutDefinitions
    {
        int Count { get; }
        LayoutDefinition this[int index] { get; }
        void Add(string name, string description, string layoutFile);
    }

    public interface ITermbase
    {
        string Name { get; }
        ImportDefinitions ImportDefinitions { get; }
        ExportDefinitions ExportDefinitions { get; }
        LayoutDefinitions LayoutDefinitions { get; }
        void Close();
    }

    public interface Termbase : ITermbase
    {
    }

    public interface Termbases
    {
        int Count { get; }
        Termbase this[int index] { get; }
        Termbase New(string name, string description, string definitionFile, string path);
        void Add(string path, string name, string password);
    }

    public interface TermbaseRepository
    {
        Termbases Termbases { get; }
        void Connect(string user, string password);
        void Disconnect();
    }

    /// <summary>The terminology program's object model (its COM interop), on local termbase files.</summary>
    public class Application
    {
        public TermbaseRepository LocalRepository { get; } = new LocalTermbaseRepository();

        private class LocalTermbaseRepository : TermbaseRepository, Termbases
        {
            private readonly List<Termbase> _open = new List<Termbase>();
            private bool _connected;

            public Termbases Termbases { get { return this; } }
            public int Count { get { return _open.Count; } }
            public Termbase this[int index] { get { return _open[index]; } }

            public void Connect(string user, string password) { _connected = true; }
            public void Disconnect() { _connected = false; }

            private void Demand()
            {
                if (!_connected)
                    throw new InvalidOperationException("The termbase repository is not connected.");
            }

            public Termbase New(string name, string description, string definitionFile, string path)
            {
                Demand();
                new XDocument(new XElement("Termbase", new XAttribute("name", name), new XAttribute("description", description ?? ""),
                    new XElement("Definition", XElement.Load(definitionFile)), new XElement("Layouts"), new XElement("Entries"))).Save(path);
                Termbase termbase = new LocalTermbase(path);
                _open.Add(termbase);
                return termbase;
            }

            public void Add(string path, string name, string password)
            {
                Demand();
                _open.Add(new LocalTermbase(path));
            }
        }

        private class LocalTermbase : Termbase, ImportDefinitions, ExportDefinitions, LayoutDefinitions
        {
            private readonly string _path;
            private bool _closed;

            public LocalTermbase(string path)
            {
                if (!File.Exists(path))
                    throw new FileNotFoundException("The termbase does not exist: " + path, path);
                _path = path;
            }

            private XDocument Load()
            {
                if (_closed)
                    throw new InvalidOperationException("The termbase is closed.");
                return XDocument.Load(_path);
            }

            public string Name { get { return (string)Load().Root.Attribute("name"); } }
            public ImportDefinitions ImportDefinitions { get { return this; } }
            public ExportDefinitions ExportDefinitions { get { return this; } }
            public LayoutDefinitions LayoutDefinitions { get { return this; } }
            public void Close() { _closed = true; }

            /// <summary>The data file an import or export definition names.</summary>
            private static string DataFile(string definitionFile)
            {
                XElement file = XElement.Load(definitionFile).Descendants().FirstOrDefault(e => e.Name.LocalName == "FileName");
                if (file == null)
                    throw new XmlException("The definition names no file: " + definitionFile);
                return file.Value;
            }

            ImportDefinition ImportDefinitions.Add(string name, string description, string definitionFile)
            {
                string data = DataFile(definitionFile);
                return new Definition(name, () =>
                {
                    XDocument termbase = Load();
                    foreach (XElement concept in XDocument.Load(data).Root.Elements("conceptGrp"))
                        termbase.Root.Element("Entries").Add(concept);
                    termbase.Save(_path);
                });
            }

            ExportDefinition ExportDefinitions.Add(string name, string description, string definitionFile)
            {
                string data = DataFile(definitionFile);
                return new Definition(name, () => new XDocument(new XElement("mtf", Load().Root.Element("Entries").Elements())).Save(data));
            }

            public int Count { get { return Load().Root.Element("Layouts").Elements().Count(); } }

            public LayoutDefinition this[int index]
            {
                get { return new Definition((string)Load().Root.Element("Layouts").Elements().ElementAt(index).Attribute("name"), null); }
            }

            public void Add(string name, string description, string layoutFile)
            {
                XDocument termbase = Load();
                termbase.Root.Element("Layouts").Add(new XElement("Layout", new XAttribute("name", name), new XAttribute("description", description), new XAttribute("file", layoutFile)));
                termbase.Save(_path);
            }
        }

        private class Definition : ImportDefinition, ExportDefinition, LayoutDefinition
        {
            private readonly System.Action _process;

            public Definition(string name, System.Action process)
            {
                Name = name;
                _process = process;
            }

            public string Name { get; private set; }
            public void ProcessImport(MtTaskType taskType, string logFile, string unused) { _process(); }
            public void ProcessExport(MtTaskType taskType, string logFile, string unused) { _process(); }
        }
    }
}

namespace Garletor.Terminology.TerminologyProvider.Core
{
    public interface ITerminologyProvider
    {
        Uri Uri { get; }
    }

    /// <summary>The terminology providers of the host, by their address's scheme; none is
    /// installed in the stand-in, so the answer is null.</summary>
    public class TerminologyProviderManager
    {
        public static TerminologyProviderManager Instance { get; } = new TerminologyProviderManager();

        public ITerminologyProvider GetTerminologyProvider(Uri uri)
        {
            return null;
        }
    }
}

namespace Garletor.MultiTerm.Client.TerminologyProvider.TerminologyPrioviders
{
    using Garletor.MultiTerm.Core.Settings;
    using Garletor.Terminology.TerminologyProvider.Core;

    public interface IMultiTermTerminologyProvider : ITerminologyProvider
    {
        bool IsConnected { get; }
        void Connect(TermbaseSettings settings);
        void Disconnect();
    }
}

namespace Garletor.MultiTerm.Client.Terminology.UI
{
    using Garletor.Terminology.TerminologyProvider.Core;

    public interface IHitListSettings
    {
        bool UserSettingsFoundOnDisk { get; }
        XmlNode DisplayFields { get; }
        Font TranslationFont { get; set; }
        Font TermFont { get; set; }
        Font TermbaseFont { get; set; }
        Font FieldFont { get; set; }
        bool ShowTranslation { get; set; }
        bool ShowTranslationFields { get; set; }
        void StoreToUserSettings();
    }

    public static class HitListSettings
    {
        /// <summary>Followed through the code only: the stand-in host installs no terminology
        /// provider to create them from.</summary>
        public static IHitListSettings CreateFromTermbases(List<ITerminologyProvider> providers, string uiArea)
        {
            throw new NotSupportedException("The host stand-in has no terminology providers.");
        }
    }
}
