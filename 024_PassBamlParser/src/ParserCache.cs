/*
 * Keeps parsed resources for later reparsing. Three lists hold each resource's name, raw stream
 * and format at the same index, a map links custom type names to that index, and one index marks
 * the application resources. AddResource grows all lists together, and the GetParser methods
 * rewind the stored stream and hand it to ParserFactory. ToBinary and FromBinary store and restore
 * the whole cache in one fixed field order behind a version number.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Pass.BamlParser
{
    public class ParserCache
    {
        /// <summary>
        /// Written first by ToBinary; FromBinary rejects any other value.
        /// </summary>
        private const int Version = 7001;

        private List<string> _resourceNames;
        private List<Stream> _resourceCoreData;
        private List<SupportedFormats> _formats;
        /// <summary>
        /// -1 means no application resource was added.
        /// </summary>
        private int _applicationIndex = -1;

        /// <summary>
        /// Keys are Namespace.Name; values are the index of the first resource whose root type had
        /// that name.
        /// </summary>
        private Dictionary<string, int> _typeMappings;

        public ParserCache()
        {
            _resourceCoreData = new List<Stream>();
            _resourceNames = new List<string>();
            _typeMappings = new Dictionary<string, int>();
            _formats = new List<SupportedFormats>();
        }

        public List<Stream> CoreData
        {
            get { return _resourceCoreData; }
        }

        public Dictionary<string, int> TypeMappings
        {
            get { return _typeMappings; }
        }

        public List<SupportedFormats> Formats
        {
            get { return _formats; }
        }

        public List<string> ResourceNames
        {
            get { return _resourceNames; }
        }

        public bool HasApplicationResources
        {
            get { return _applicationIndex != -1; }
        }

        /// <summary>
        /// All three lists grow together, so Count - 1 is the new entry's index in each; a later
        /// application resource replaces the earlier index.
        /// </summary>
        public void AddResource(Stream data, SupportedFormats format, Element tree, string resourceName, bool isApplication)
        {
            _resourceNames.Add(resourceName);

            _resourceCoreData.Add(data);
            _formats.Add(format);
            MapTypes(tree, Count - 1);
            if (isApplication)
            {
                _applicationIndex = Count - 1;
            }
        }

        public int Count
        {
            get
            {
                return _resourceCoreData.Count;
            }
        }

        /// <summary>
        /// Types are matched by Namespace.Name only, so equal names from different assemblies share
        /// one key.
        /// </summary>
        public bool IsTypeDeclared(TypeDeclaration decl)
        {
            return _typeMappings.ContainsKey(decl.Namespace + "." + decl.Name);
        }

        /// <summary>
        /// Returns -1 for types that no added resource declared.
        /// </summary>
        public int GetTypeCacheKey(TypeDeclaration decl)
        {
            if (!IsTypeDeclared(decl)) return -1;
            return _typeMappings[decl.Namespace + "." + decl.Name];
        }

        /// <summary>
        /// Streams are shared across calls, so each parser starts from a rewound stream; a key out
        /// of range throws.
        /// </summary>
        public IWpfParser GetParserForKey(int key)
        {
            _resourceCoreData[key].Position = 0;
            return ParserFactory.GetParser(_resourceCoreData[key], _formats[key]);
        }

        public IWpfParser GetParserForResourceName(string resourceName)
        {
            // IndexOf returns the first of any duplicate names; unknown names give null.
            int key = _resourceNames.IndexOf(resourceName);
            if (key == -1) return null;
            return GetParserForKey(key);
        }

        public IWpfParser GetParserForAppResources()
        {
            if (!HasApplicationResources) return null;
            return GetParserForKey(_applicationIndex);
        }

        /// <summary>
        /// Looks only at the given element, not its children; an existing mapping is kept, so the
        /// first resource to add a type wins.
        /// </summary>
        private void MapTypes(Element element, int num)
        {
            if (element.TypeDeclaration != null 
                && element.TypeDeclaration.IsCustomType)
            {
                string name = element.TypeDeclaration.Namespace + "." + element.TypeDeclaration.Name;
                if (!_typeMappings.ContainsKey(name))
                {
                    _typeMappings.Add(name, num);
                }
            }
        }

        /// <summary>
        /// Layout: Int32 version, Int32 count, then for each resource a length-prefixed name, one
        /// format byte, its length and its bytes; then an Int32 mapping count with name and Int32
        /// pairs, a bool and, if true, the Int32 application index.
        /// </summary>
        public byte[] ToBinary()
        {
            MemoryStream memStream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(memStream);
            writer.Write(Version);
            writer.Write(Count);
            for (int i = 0; i < Count; i++)
            {
                writer.Write(_resourceNames[i]);
                writer.Write((byte)_formats[i]);
                Stream stream = _resourceCoreData[i];
                // The length is written as a long; FromBinary reads it with ReadInt64. The stream
                // is read from its start.
                writer.Write(stream.Length);
                stream.Position = 0;
                byte[] buf = new byte[stream.Length];
                stream.Read(buf, 0, buf.Length);
                writer.Write(buf);
            }

            writer.Write(_typeMappings.Count);

            foreach (KeyValuePair<string, int> pair in _typeMappings)
            {
                writer.Write(pair.Key);
                writer.Write(pair.Value);
            }

            writer.Write(HasApplicationResources);
            if (HasApplicationResources)
            {
                writer.Write(_applicationIndex);
            }

            // GetBuffer returns the stream's whole internal array, which can be longer than the
            // bytes written; FromBinary reads only the fields it expects.
            return memStream.GetBuffer();
        }

        public static ParserCache FromBinary(byte[] data)
        {
            BinaryReader reader = new BinaryReader(new MemoryStream(data));
            int version = reader.ReadInt32();
            if (version != Version)
            {
                throw new Exception("Version missmatch.");
            }

            ParserCache cache = new ParserCache();
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                cache._resourceNames.Add(reader.ReadString());
                cache._formats.Add((SupportedFormats)reader.ReadByte());
                long len = reader.ReadInt64();
                byte[] buf = new byte[len];
                // Each resource's bytes become a new MemoryStream in the returned cache.
                reader.Read(buf, 0, (int)len);
                cache._resourceCoreData.Add(new MemoryStream(buf));
            }

            int mappingsCount = reader.ReadInt32();
            for (int i = 0; i < mappingsCount; i++)
            {
                cache._typeMappings.Add(reader.ReadString(), reader.ReadInt32());
            }

            // When false, _applicationIndex keeps the -1 set by its field initializer.
            bool hasApplicationResources = reader.ReadBoolean();
            if (!hasApplicationResources)
            {
                return cache;
            }

            cache._applicationIndex = reader.ReadInt32();
            return cache;
        }
    }
}
