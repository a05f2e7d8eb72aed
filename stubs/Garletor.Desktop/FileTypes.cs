// Stand-in for the other desktop host's file type support (Garletor.FileTypeSupport.*): the file
// type definitions a project uses, and reading a bilingual document (XLIFF 1.2, its own bilingual
// format .sdlxliff being one) into paragraph units of one segment each, the trans-units, whose
// inline tags (<g>, <x>, <bx>, <ex>, <ph>, <bpt>, <ept>, <it>, <mrk>) become tag items. The
// generic tag verifier reports a segment whose translation has other tags than its source.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Garletor.Core.Settings;
using Garletor.FileTypeSupport.Framework.BilingualApi;
using Garletor.FileTypeSupport.Framework.IntegrationApi;
using Garletor.FileTypeSupport.Framework.NativeApi;

namespace Garletor.FileTypeSupport.Framework
{
    /// <summary>What a custom file type definition is made from.</summary>
    public class FileTypeProfile
    {
        public string FileTypeDefinitionId { get; set; }
        public string FileTypeName { get; set; }
    }
}

namespace Garletor.FileTypeSupport.Framework.IntegrationApi
{
    public class FileTypeDefinitionId
    {
        public FileTypeDefinitionId(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }

        public override bool Equals(object obj)
        {
            FileTypeDefinitionId other = obj as FileTypeDefinitionId;
            return other != null && other.Id == Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override string ToString()
        {
            return Id;
        }
    }

    public class FileTypeInformation
    {
        public FileTypeDefinitionId FileTypeDefinitionId { get; set; }
        public string Name { get; set; }
        public bool Hidden { get; set; }
    }

    public interface IFileTypeDefinition
    {
        FileTypeInformation FileTypeInformation { get; }
    }

    public interface IBilingualDocumentGenerator
    {
        IBilingualDocumentWriter Writer { get; }
    }

    public interface IMultiFileConverter
    {
        void Parse();
    }

    public interface IFileTypeManager
    {
        IFileTypeDefinition[] FileTypeDefinitions { get; }
        /// <summary>A definition made from the one with baseId (null when there is none).</summary>
        IFileTypeDefinition CreateFileTypeDefinition(string baseId, Garletor.FileTypeSupport.Framework.FileTypeProfile profile);
        /// <summary>Null when the manager has no such definition.</summary>
        IFileTypeDefinition FindFileTypeDefinition(FileTypeDefinitionId id);
        void AddFileTypeDefinition(IFileTypeDefinition definition);
        void RemoveFileTypeDefinition(IFileTypeDefinition definition);
        void InsertFileTypeDefinition(int index, IFileTypeDefinition definition);
        IBilingualDocumentGenerator BuildBilingualGenerator(IBilingualDocumentWriter writer);
        IMultiFileConverter GetConverterToBilingual(string[] filePaths, IBilingualDocumentGenerator generator, object a, object b, object c, object d);
    }

    /// <summary>Host side: a definition known by its id.</summary>
    public class FileTypeDefinition : IFileTypeDefinition
    {
        public FileTypeDefinition(string id, string name)
        {
            FileTypeInformation = new FileTypeInformation { FileTypeDefinitionId = new FileTypeDefinitionId(id), Name = name };
        }

        public FileTypeInformation FileTypeInformation { get; private set; }
    }
}

namespace Garletor.FileTypeSupport.Framework.NativeApi
{
    public enum ErrorLevel
    {
        Note = 0,
        Warning = 1,
        Error = 2,
    }
}

namespace Garletor.FileTypeSupport.Framework.BilingualApi
{
    public interface IAbstractMarkupData
    {
        object Parent { get; }
    }

    public interface ISegmentPairProperties
    {
        SegmentId Id { get; }
    }

    public class SegmentId
    {
        public SegmentId(string id) { Id = id; }
        public string Id { get; private set; }
    }

    public interface ISegment : IAbstractMarkupData
    {
        ISegmentPairProperties Properties { get; }
        /// <summary>The text runs, and the tags as "&lt;id&gt;", "&lt;/id&gt;", "&lt;id/&gt;".</summary>
        IList<string> Items { get; }
    }

    /// <summary>An item of a segment: a text run or a tag.</summary>
    public interface IMarkupItem : IAbstractMarkupData
    {
        string Text { get; }
    }

    public interface IParagraphUnit
    {
        ISegment Source { get; }
        ISegment Target { get; }
    }

    public class Location
    {
        public Location(IAbstractMarkupData itemAtLocation) { ItemAtLocation = itemAtLocation; }
        public IAbstractMarkupData ItemAtLocation { get; private set; }
    }

    public class TextLocation
    {
        public TextLocation(Location location) { Location = location; }
        public Location Location { get; private set; }
    }

    public class FileConversionProperties
    {
        public string InputFilePath { get; set; }
    }

    public interface IFileProperties
    {
        FileConversionProperties FileConversionProperties { get; }
    }

    public interface IDocumentProperties
    {
    }

    public interface IBilingualContentMessageReporter
    {
        void ReportMessage(object source, string origin, ErrorLevel level, string message, string locationDescription);
        void ReportMessage(object source, string origin, ErrorLevel level, string message, TextLocation fromLocation, TextLocation uptoLocation);
    }

    public interface IBilingualDocumentWriter : IDisposable
    {
        void Initialize(IDocumentProperties documentInfo);
        void SetFileProperties(IFileProperties fileInfo);
        void ProcessParagraphUnit(IParagraphUnit paragraphUnit);
        void FileComplete();
        void Complete();
    }
}

namespace Garletor.FileTypeSupport.Framework.Integration
{
    /// <summary>The objects the components of one conversion share.</summary>
    public class SharedObjects
    {
        public Dictionary<string, object> Objects { get; } = new Dictionary<string, object>();
    }

    /// <summary>A file type manager built up by hand: definitions in order, and conversions of
    /// bilingual documents for the writer of a generator.</summary>
    public class PocoFilterManager : IFileTypeManager
    {
        private readonly List<IFileTypeDefinition> _definitions = new List<IFileTypeDefinition>();

        public IFileTypeDefinition[] FileTypeDefinitions { get { return _definitions.ToArray(); } }

        public IFileTypeDefinition CreateFileTypeDefinition(string baseId, Garletor.FileTypeSupport.Framework.FileTypeProfile profile)
        {
            IFileTypeDefinition baseDefinition = FindFileTypeDefinition(new FileTypeDefinitionId(baseId));
            return baseDefinition == null ? null : new FileTypeDefinition(profile.FileTypeDefinitionId, profile.FileTypeName) { FileTypeInformation = { Hidden = true } };
        }

        public IFileTypeDefinition FindFileTypeDefinition(FileTypeDefinitionId id)
        {
            return _definitions.FirstOrDefault(d => d.FileTypeInformation.FileTypeDefinitionId.Equals(id));
        }

        public void AddFileTypeDefinition(IFileTypeDefinition definition)
        {
            _definitions.Add(definition);
        }

        public void RemoveFileTypeDefinition(IFileTypeDefinition definition)
        {
            _definitions.Remove(definition);
        }

        public void InsertFileTypeDefinition(int index, IFileTypeDefinition definition)
        {
            _definitions.Insert(Math.Min(index, _definitions.Count), definition);
        }

        public IBilingualDocumentGenerator BuildBilingualGenerator(IBilingualDocumentWriter writer)
        {
            return new Generator(writer);
        }

        public IMultiFileConverter GetConverterToBilingual(string[] filePaths, IBilingualDocumentGenerator generator, object a, object b, object c, object d)
        {
            // This stub's converter reads every given file itself as XLIFF, taking each trans-unit
            // as one paragraph unit, and ignores the definitions the manager holds and the
            // arguments a to d; the public file type manager's converter, unlike this one, handles
            // each file through the file type definitions it has been given.
            return new Converter(filePaths, generator.Writer);
        }

        private class Generator : IBilingualDocumentGenerator
        {
            public Generator(IBilingualDocumentWriter writer) { Writer = writer; }
            public IBilingualDocumentWriter Writer { get; private set; }
        }

        private class Converter : IMultiFileConverter, IDocumentProperties
        {
            private static readonly HashSet<string> Tags = new HashSet<string> { "g", "x", "bx", "ex", "ph", "bpt", "ept", "it", "mrk" };
            private readonly string[] _files;
            private readonly IBilingualDocumentWriter _writer;

            public Converter(string[] files, IBilingualDocumentWriter writer)
            {
                _files = files;
                _writer = writer;
            }

            public void Parse()
            {
                _writer.Initialize(this);
                foreach (string file in _files)
                {
                    _writer.SetFileProperties(new FileProperties(file));
                    foreach (XElement unit in XDocument.Load(file).Descendants().Where(e => e.Name.LocalName == "trans-unit"))
                    {
                        XElement source = unit.Elements().FirstOrDefault(e => e.Name.LocalName == "source");
                        XElement target = unit.Elements().FirstOrDefault(e => e.Name.LocalName == "target");
                        string id = (string)unit.Attribute("id") ?? "";
                        _writer.ProcessParagraphUnit(new ParagraphUnit(Segment(source, id), Segment(target, id)));
                    }
                    _writer.FileComplete();
                }
                _writer.Complete();
            }

            private static Segment Segment(XElement content, string id)
            {
                Segment segment = new Segment(id);
                if (content != null)
                    Read(content, segment);
                return segment;
            }

            private static void Read(XElement parent, Segment segment)
            {
                foreach (XNode node in parent.Nodes())
                {
                    XElement element = node as XElement;
                    if (element == null)
                    {
                        if (node is XText)
                            segment.Items.Add(((XText)node).Value);
                        continue;
                    }
                    string name = element.Name.LocalName;
                    string tagId = (string)element.Attribute("id") ?? (string)element.Attribute("rid") ?? (string)element.Attribute("i") ?? "";
                    if (name == "g" || name == "mrk")
                    {
                        segment.Items.Add("<" + tagId + ">");
                        Read(element, segment);
                        segment.Items.Add("</" + tagId + ">");
                    }
                    else if (Tags.Contains(name))
                    {
                        segment.Items.Add(name == "bx" || name == "bpt" ? "<" + tagId + ">" : name == "ex" || name == "ept" ? "</" + tagId + ">" : "<" + tagId + "/>");
                    }
                }
            }
        }

        private class FileProperties : IFileProperties
        {
            public FileProperties(string file) { FileConversionProperties = new FileConversionProperties { InputFilePath = file }; }
            public FileConversionProperties FileConversionProperties { get; private set; }
        }

        private class ParagraphUnit : IParagraphUnit
        {
            public ParagraphUnit(ISegment source, ISegment target)
            {
                Source = source;
                Target = target;
            }

            public ISegment Source { get; private set; }
            public ISegment Target { get; private set; }
        }

        private class Segment : ISegment, ISegmentPairProperties
        {
            public Segment(string id) { Id = new SegmentId(id); }
            public object Parent { get { return null; } }
            public ISegmentPairProperties Properties { get { return this; } }
            public SegmentId Id { get; private set; }
            public IList<string> Items { get; } = new List<string>();
        }
    }
}

namespace Garletor.FileTypeSupport.Bilingual.GarletorXliff
{
    /// <summary>The host's own bilingual file type (.sdlxliff).</summary>
    public class GarletorXliffFilterComponentBuilder : FileTypeDefinition
    {
        public GarletorXliffFilterComponentBuilder() : base("GarletorXliff 1.0.0.0", "Bilingual document")
        {
        }
    }
}

namespace Garletor.FileTypeSupport.Filters.Verifiers.GenericTagVerifier
{
    using Garletor.FileTypeSupport.Framework.Integration;

    /// <summary>Reports (as an error) each segment whose non-empty translation has other tags
    /// than its source.</summary>
    public class GenericTagVerifier
    {
        private ISettingsGroup _settings;

        public IBilingualContentMessageReporter MessageReporter { get; set; }

        public void SetSharedObjects(SharedObjects sharedObjects)
        {
        }

        public void Initialize(IDocumentProperties documentInfo)
        {
        }

        /// <summary>The verifier's settings are the group of bundle with groupId; its setting
        /// "CheckTags" (default true) turns the check on.</summary>
        public void InitializeSettings(ISettingsBundle bundle, string groupId)
        {
            _settings = bundle.GetSettingsGroup(groupId);
        }

        public void ProcessParagraphUnit(IParagraphUnit paragraphUnit)
        {
            if (_settings != null && !_settings.GetSetting<bool>("CheckTags", true).Value)
                return;
            if (paragraphUnit.Target == null || paragraphUnit.Target.Items.All(string.IsNullOrWhiteSpace))
                return;
            List<string> sourceTags = paragraphUnit.Source.Items.Where(i => i.StartsWith("<", StringComparison.Ordinal)).OrderBy(i => i, StringComparer.Ordinal).ToList();
            List<string> targetTags = paragraphUnit.Target.Items.Where(i => i.StartsWith("<", StringComparison.Ordinal)).OrderBy(i => i, StringComparer.Ordinal).ToList();
            if (!sourceTags.SequenceEqual(targetTags))
            {
                TextLocation location = new TextLocation(new Location(paragraphUnit.Target));
                MessageReporter.ReportMessage(this, "Tag verifier", ErrorLevel.Error,
                    "The translation's tags (" + string.Join(" ", targetTags) + ") are not the source's (" + string.Join(" ", sourceTags) + ").", location, location);
            }
        }
    }
}
