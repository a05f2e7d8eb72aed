/*
 * Parses a BAML stream record by record into a tree of Element and Property objects and, when a
 * target stream is given, writes each record out as it goes, with texts taken from a translated
 * copy of the tree. ReadDocument loads each record, links it, lets NoteDeferredContent track
 * dictionary keys and their values, and hands it to ReadRecord, which resolves ids through the
 * string, type and attribute tables. Elements and open properties share a stack whose top decides
 * where each new item lands. FixupDeferredContent must run last, because translated texts shift
 * every later record.
 */
using System.Xaml;
using System.Collections.Generic;
using System.Collections;
using System;
using System.IO;
using System.Text;

using Pass.AddIn.Core;
using System.Xaml.Schema;

namespace Pass.BamlParser
{
    partial class BamlParser : IWpfParser
    {
        /// <summary>
        /// The record read just before the current one, so that each new record can be linked to it
        /// through Next.
        /// </summary>
        BamlRecord _lastRecord;
        /// <summary>
        /// Shared table of framework properties, indexed by the negated attribute id (an attribute
        /// id of -5 reads entry 5).
        /// </summary>
        private static readonly PropertyDeclaration[] KnownPropertyTable;
        /// <summary>
        /// Shared table of system resources, keyed by the negated resource id as a short.
        /// </summary>
        private static readonly Hashtable KnownResourceTable;
        /// <summary>
        /// The first element read while the stack was empty; it stays null until an element start
        /// record arrives.
        /// </summary>
        private Element _rootElement;
        private BamlBinaryWriter _writer;
        /// <summary>
        /// Translated values keyed by the source position of the property that holds them; it is
        /// filled from translatedTree before any record is read.
        /// </summary>
        private readonly LookupTable _positionLookupTable;
        /// <summary>
        /// The key whose value is being read; GetStaticResource indexes into its StaticResources.
        /// </summary>
        private BamlKey _currentKey;
        List<BamlRecord> _records;

        private const string BamlFeatureId = "MSBAML";
        /// <summary>
        /// Holds both Element and Property objects: an element or an open complex, array or
        /// dictionary property stays here until its end record pops it.
        /// </summary>
        private readonly Stack _elementStack = new Stack();
        /// <summary>
        /// String ids from StringInfo records mapped to their text, used for texts, keys and x:
        /// names.
        /// </summary>
        private readonly Hashtable _stringTable = new Hashtable();
        /// <summary>
        /// Type ids mapped to TypeDeclaration, read by GetTypeDeclaration for non-negative ids.
        /// </summary>
        private readonly Hashtable _typeTable = new Hashtable();
        /// <summary>
        /// Attribute ids from AttributeInfo records mapped to PropertyDeclaration, read by
        /// GetPropertyDeclaration for non-negative ids.
        /// </summary>
        private readonly Hashtable _attributeTable = new Hashtable();
        private readonly Hashtable AssemblyTable = new Hashtable();
        private readonly List<string> _referencedAssemblies = new List<string>();
        /// <summary>
        /// Elements whose constructor parameters are being read; while an element is in here,
        /// elements started below it become its arguments instead of its content.
        /// </summary>
        private readonly ArrayList _constructorParameterTable = new ArrayList();
        private readonly ArrayList _staticResourceTable = new ArrayList();
        /// <summary>
        /// Every key in read order, inside a deferred section or not; an OptimizedStaticResource is
        /// attached to the last one.
        /// </summary>
        private readonly List<BamlKey> _deferedKeys = new List<BamlKey>();
        /// <summary>
        /// The content property each element declared through a ContentProperty record, used to
        /// name its content and literal content.
        /// </summary>
        private readonly Dictionary<Element, PropertyDeclaration> _contentProperties = new Dictionary<Element, PropertyDeclaration>();
        /// <summary>
        /// Maps the source position where a key's value starts to that key, so that the record
        /// found there can be tied back to its key.
        /// </summary>
        private readonly Dictionary<long, DeferredKey> _keysByValuePosition = new Dictionary<long, DeferredKey>();
        private readonly List<DeferredSection> _deferredSections = new List<DeferredSection>();
        /// <summary>
        /// Source position of each record, relative to _origin, mapped to the record; TargetOffset
        /// uses it to turn a source position into a target one.
        /// </summary>
        private readonly Dictionary<long, BamlRecord> _recordsByOffset = new Dictionary<long, BamlRecord>();
        /// <summary>
        /// Where each record was written, relative to _targetOrigin, noted just before its bytes go
        /// out.
        /// </summary>
        private readonly Dictionary<BamlRecord, long> _targetOffsets = new Dictionary<BamlRecord, long>();
        /// <summary>
        /// The deferred section whose keys are being read; it is non-null only between a
        /// DeferableContentStart and the first record that is not part of a key.
        /// </summary>
        private DeferredSection _keySection;
        /// <summary>
        /// A key whose value has just begun; the next element added to the tree takes it as x:Key
        /// and clears it.
        /// </summary>
        private DeferredKey _keyForNextElement;
        /// <summary>
        /// Stream position of the BAML header, so all source positions are relative to the start of
        /// the BAML and not to the start of the stream.
        /// </summary>
        private long _origin;
        /// <summary>
        /// Stream position of the target when writing began; target offsets are relative to it.
        /// </summary>
        private long _targetOrigin;

        static BamlParser()
        {
            // Both tables are taken once for all instances, so every parser reads the same
            // known-type data.
            KnownPropertyTable = KnownTypeList.PropertyTable;
            KnownResourceTable = KnownTypeList.ResourceTable;
        }

        /// <summary>
        /// Reads a BAML stream from its current position into the element tree.
        /// </summary>
        public BamlParser(Stream stream)
            : this(stream, null, null)
        {
        }

        /// <summary>
        /// Reads the source BAML stream and writes it to target record by record, each text and
        /// value taken from the property of translatedTree that stands at the same position (the
        /// tree a parse of the same source gave, with translated values). Key positions and the
        /// sizes of deferred content are fixed up afterwards, since texts change length.
        /// </summary>
        public BamlParser(Stream source, Stream target, Element translatedTree)
        {
            // Records are collected in read order and exposed through Records.
            _records = new List<BamlRecord>();
            _positionLookupTable = new LookupTable();
            if (target != null)
            {
                // The flag must be set before ReadDocument, because ReadHeader and every record
                // write check it.
                _writeTarget = true;
                _writer = new BamlBinaryWriter(target);
                _targetOrigin = target.Position;
                if (translatedTree != null)
                {
                    // The lookup table has to be filled before reading, since ObtainTranslation
                    // queries it while each record is read, before that record is written.
                    FillLookupTable(translatedTree);
                }
            }

            // Reading and writing happen in one pass, so each record reaches the target with its
            // translated value already in place.
            ReadDocument(new BamlBinaryReader(source));

            if (_writeTarget)
            {
                // Deferred sizes and key value positions can only be fixed once every record's
                // target offset is known, so this runs after the whole document is written.
                FixupDeferredContent();
                _writer.Flush();
            }
        }

        /// <summary>
        /// A key of a deferred dictionary, with what the values need: the key's value (a string, a
        /// type extension or a key element), its record and the position of its value.
        /// </summary>
        private class DeferredKey : BamlKey
        {
            /// <summary>
            /// Section is null for a key read outside any DeferableContentStart; such a key still
            /// goes into _deferedKeys but gets no value position.
            /// </summary>
            public DeferredKey(string name, object value, IValuePositionRecord record, DeferredSection section)
                : base(name)
            {
                Value = value;
                Record = record;
                Section = section;
            }

            public readonly object Value;
            public readonly IValuePositionRecord Record;
            public readonly DeferredSection Section;
            /// <summary>
            /// Source position of the key's value, worked out as the section's KeysEnd plus the
            /// record's ValuePosition; it stays -1 until the end of the keys is seen.
            /// </summary>
            public long ValueOffset = -1;
        }

        /// <summary>
        /// The content of one DeferableContentStart: the keys, then from KeysEnd on the values,
        /// up to End.
        /// </summary>
        private class DeferredSection
        {
            public BamlRecordDeferableContentStart Record;
            /// <summary>
            /// Source position just past the deferred content: the position of the start record,
            /// plus one byte for the record type, plus the record size, plus the content size.
            /// </summary>
            public long End;
            /// <summary>
            /// Source position of the first record after the keys, which is the point that value
            /// positions count from; it stays -1 while the keys end is not found.
            /// </summary>
            public long KeysEnd = -1;
            /// <summary>
            /// Nesting depth of key elements and static resources inside keys, so that records
            /// inside a key element do not count as the end of the keys.
            /// </summary>
            public int KeyDepth;
            public readonly List<DeferredKey> Keys = new List<DeferredKey>();
        }

        private void ReadDocument(BamlBinaryReader reader)
        {
            _origin = reader.BaseStream.Position;
            ReadHeader(reader);

            // The loop stops at the end of the stream or, after writing it, at the DocumentEnd
            // record, so bytes after DocumentEnd are neither read nor copied.
            while (reader.BaseStream.Position < reader.BaseStream.Length)
            {
                // Taken before the type byte, so a record's position is that of its type byte; the
                // deferred content arithmetic relies on this.
                _currentPosition = reader.BaseStream.Position - _origin;
                BamlRecordType type = (BamlRecordType)reader.ReadByte();
                BamlRecord record = BamlRecordFactory.FromType(type);
                if (record == null)
                {
                    // An unknown type byte gives no way to know the record's length, so reading
                    // cannot go on past it.
                    throw new NotSupportedException("Unknown BAML record type " + (int)type + " at " + _currentPosition + ".");
                }

                // Position just after the type byte; RecordSize is counted from here.
                long dataStart = reader.BaseStream.Position;
                record.LoadRecordSize(reader);
                record.LoadRecordData(reader);
                if (record is BamlRecordVariableSize)
                {
                    // For variable-size records the reader is moved to the end given by the size,
                    // so bytes the record did not load are skipped rather than read as the next
                    // record.
                    reader.BaseStream.Position = dataStart + record.RecordSize;
                }

                record.Offset = (int)_currentPosition;
                if (_lastRecord != null)
                {
                    _lastRecord.Next = record;
                }
                _lastRecord = record;
                _records.Add(record);
                // Keyed by the same relative position that deferred sizes and value positions are
                // measured in.
                _recordsByOffset[_currentPosition] = record;

                // NoteDeferredContent runs before ReadRecord, so a key started by this record is
                // seen by the section state of the previous records, and a value start sets
                // _keyForNextElement before the element is added to the tree.
                NoteDeferredContent(record);
                ReadRecord(record);

                if (_writeTarget)
                {
                    // The offset is taken before Write, so it marks where the record's type byte
                    // lands in the target.
                    _targetOffsets[record] = _writer.BaseStream.Position - _targetOrigin;
                    record.Write(_writer);
                }

                if (type == BamlRecordType.DocumentEnd)
                {
                    // The DocumentEnd record has already been written by this point, so the target
                    // ends with it.
                    break;
                }
            }
        }

        /// <summary>
        /// The header: the feature id "MSBAML" as a length-prefixed UTF-16 string, then the reader,
        /// updater and writer versions (two 16-bit numbers each). It is copied to the target as read.
        /// </summary>
        private void ReadHeader(BamlBinaryReader reader)
        {
            // The length is in bytes, so for the six-character id it must be 12.
            int length = reader.ReadInt32();
            if (length != BamlFeatureId.Length * 2)
            {
                throw new NotSupportedException("Not a BAML stream.");
            }
            byte[] featureId = reader.ReadBytes(length);
            if (Encoding.Unicode.GetString(featureId) != BamlFeatureId)
            {
                throw new NotSupportedException("Not a BAML stream.");
            }
            // The three version pairs, 2 × 2 bytes each, are not checked and are copied unchanged.
            byte[] versions = reader.ReadBytes(12);

            if (_writeTarget)
            {
                _writer.Write(length);
                _writer.Write(featureId);
                _writer.Write(versions);
            }
        }

        /// <summary>
        /// Keeps track of deferred content: the keys follow DeferableContentStart until the first
        /// record that is no key (nor part of one); from there each key's value position is known.
        /// A record at such a position starts the value of that key.
        /// </summary>
        private void NoteDeferredContent(BamlRecord record)
        {
            // While a section's keys are being read, key records and records inside a key element
            // only adjust the depth and return; the first record at depth zero of any other type
            // ends the keys.
            if (_keySection != null)
            {
                switch (record.RecordType)
                {
                    case BamlRecordType.KeyElementStart:
                    case BamlRecordType.StaticResourceStart:
                        // KeyElementStart and StaticResourceStart open a nested part of a key;
                        // their matching end records close it.
                        _keySection.KeyDepth++;
                        return;
                    case BamlRecordType.KeyElementEnd:
                    case BamlRecordType.StaticResourceEnd:
                        _keySection.KeyDepth--;
                        return;
                    case BamlRecordType.DefAttributeKeyString:
                    case BamlRecordType.DefAttributeKeyType:
                    case BamlRecordType.OptimizedStaticResource:
                    case BamlRecordType.LineNumberAndPosition:
                    case BamlRecordType.LinePosition:
                        // Key records and line records can sit between keys, so they neither end
                        // the keys nor change the depth.
                        return;
                }

                if (_keySection.KeyDepth == 0)
                {
                    // For example, if the keys end at 500 and a key's ValuePosition is 40, its
                    // value starts at source position 540 and is registered under 540.
                    _keySection.KeysEnd = _currentPosition;
                    foreach (DeferredKey key in _keySection.Keys)
                    {
                        key.ValueOffset = _keySection.KeysEnd + key.Record.ValuePosition;
                        _keysByValuePosition[key.ValueOffset] = key;
                    }
                    // Clearing the section here lets the check below match this same record, which
                    // is where a key with ValuePosition 0 has its value start.
                    _keySection = null;
                }
            }

            DeferredKey valueKey;
            if (_keySection == null && _keysByValuePosition.TryGetValue(_currentPosition, out valueKey))
            {
                // Both fields now point at the key: _currentKey for static resource lookups during
                // the value, _keyForNextElement for the x:Key of the value's element.
                _currentKey = valueKey;
                _keyForNextElement = valueKey;
            }
        }

        private void ReadRecord(BamlRecord record)
        {
            // Each record type either updates the lookup tables, builds the tree through the
            // stack, or is passed over; any type not listed here stops the parse.
            switch (record.RecordType)
            {
                case BamlRecordType.DocumentStart:
                case BamlRecordType.DocumentEnd:
                case BamlRecordType.PIMapping:
                case BamlRecordType.ConnectionId:
                case BamlRecordType.LineNumberAndPosition:
                case BamlRecordType.LinePosition:
                case BamlRecordType.RoutedEvent:
                case BamlRecordType.PresentationOptionsAttribute:
                    // These records carry nothing the tree keeps; they are still copied to the
                    // target by ReadDocument.
                    break;
                case BamlRecordType.AssemblyInfo:
                    ReadAssemblyInfo((BamlRecordAssemblyInfo)record);
                    break;
                case BamlRecordType.TypeInfo:
                case BamlRecordType.TypeSerializerInfo:
                    ReadTypeInfo((BamlRecordTypeInfo)record);
                    break;
                case BamlRecordType.AttributeInfo:
                    ReadAttributeInfo((BamlRecordAttributeInfo)record);
                    break;
                case BamlRecordType.StringInfo:
                    ReadStringInfo((BamlRecordStringInfo)record);
                    break;
                case BamlRecordType.XmlnsProperty:
                    ReadXmlnsProperty((BamlRecordXmlnsProperty)record);
                    break;
                case BamlRecordType.ElementStart:
                    ReadElementStart(((BamlRecordElementStart)record).TypeId);
                    break;
                case BamlRecordType.NamedElementStart:
                    ReadElementStart(((BamlRecordNamedElementStart)record).TypeId);
                    break;
                case BamlRecordType.ElementEnd:
                case BamlRecordType.KeyElementEnd:
                case BamlRecordType.PropertyComplexEnd:
                case BamlRecordType.PropertyArrayEnd:
                case BamlRecordType.PropertyDictionaryEnd:
                    // Each of these end records closes exactly one stack entry, an element or an
                    // open property, so every start must have pushed one.
                    _elementStack.Pop();
                    break;
                case BamlRecordType.Property:
                    ReadPropertyRecord((BamlRecordProperty)record);
                    break;
                case BamlRecordType.PropertyWithConverter:
                    ReadPropertyWithConverter((BamlRecordPropertyWithConverter)record);
                    break;
                case BamlRecordType.PropertyCustom:
                    ReadPropertyCustom((BamlRecordPropertyCustom)record);
                    break;
                case BamlRecordType.PropertyStringReference:
                    ReadPropertyStringReference((BamlRecordPropertyStringReference)record);
                    break;
                case BamlRecordType.PropertyTypeReference:
                    ReadPropertyTypeReference((BamlRecordPropertyTypeReference)record);
                    break;
                case BamlRecordType.PropertyWithExtension:
                    ReadPropertyWithExtension((BamlRecordPropertyWithExtension)record);
                    break;
                case BamlRecordType.PropertyWithStaticResourceId:
                    ReadPropertyWithStaticResourceIdentifier((BamlRecordPropertyWithStaticResourceId)record);
                    break;
                case BamlRecordType.PropertyComplexStart:
                    ReadPropertyStart(PropertyType.Complex, ((BamlRecordPropertyComplexStart)record).AttributeId);
                    break;
                case BamlRecordType.PropertyArrayStart:
                    ReadPropertyStart(PropertyType.List, ((BamlRecordPropertyArrayStart)record).AttributeId);
                    break;
                case BamlRecordType.PropertyListStart:
                    ReadPropertyListStart((BamlRecordPropertyIListStart)record);
                    break;
                case BamlRecordType.PropertyListEnd:
                    ReadPropertyListEnd();
                    break;
                case BamlRecordType.PropertyDictionaryStart:
                    ReadPropertyDictionaryStart((BamlRecordPropertyIDictionaryStart)record);
                    break;
                case BamlRecordType.ContentProperty:
                    // The declaration is tied to the element on top of the stack and used later by
                    // AddContent and ReadLiteralContent for that element.
                    _contentProperties[(Element)_elementStack.Peek()] = GetPropertyDeclaration(((BamlRecordContentProperty)record).AttributeId);
                    break;
                case BamlRecordType.Text:
                    ReadText((BamlRecordText)record);
                    break;
                case BamlRecordType.TextWithConverter:
                    ReadTextWithConverter((BamlRecordTextWithConverter)record);
                    break;
                case BamlRecordType.TextWithId:
                    BamlRecordTextWithId textWithId = (BamlRecordTextWithId)record;
                    // The id is resolved to its text before ReadText, which then handles it like a
                    // plain Text record.
                    textWithId.Value = (string)_stringTable[textWithId.ValueId];
                    ReadText(textWithId);
                    break;
                case BamlRecordType.LiteralContent:
                    ReadLiteralContent((BamlRecordLiteralContent)record);
                    break;
                case BamlRecordType.DefAttribute:
                    ReadDefAttribute((BamlRecordDefAttribute)record);
                    break;
                case BamlRecordType.DeferableContentStart:
                    BamlRecordDeferableContentStart deferable = (BamlRecordDeferableContentStart)record;
                    _keySection = new DeferredSection();
                    _keySection.Record = deferable;
                    // For example, a record at 100 with RecordSize 4 and ContentSize 200 gives End
                    // = 100 + 1 + 4 + 200 = 305.
                    _keySection.End = _currentPosition + 1 + deferable.RecordSize + deferable.ContentSize;
                    // Sections are kept in read order so FixupDeferredContent can rewrite each one
                    // after writing.
                    _deferredSections.Add(_keySection);
                    break;
                case BamlRecordType.DefAttributeKeyString:
                    BamlRecordDefAttributeKeyString keyString = (BamlRecordDefAttributeKeyString)record;
                    string keyName = (string)_stringTable[keyString.ValueId];
                    // For a string key the name and the value are the same text.
                    AddKey(new DeferredKey(keyName, keyName, keyString, _keySection));
                    break;
                case BamlRecordType.DefAttributeKeyType:
                    BamlRecordDefAttributeKeyType keyType = (BamlRecordDefAttributeKeyType)record;
                    // A type key has no name; its value is an {x:Type} element for the type id.
                    AddKey(new DeferredKey(null, CreateTypeExtension(keyType.TypeId), keyType, _keySection));
                    break;
                case BamlRecordType.KeyElementStart:
                    BamlRecordKeyElementStart keyElementStart = (BamlRecordKeyElementStart)record;
                    Element keyElement = new Element();
                    keyElement.TypeDeclaration = GetTypeDeclaration(keyElementStart.TypeId);
                    AddKey(new DeferredKey(null, keyElement, keyElementStart, _keySection));
                    // The key element is not added to the tree; it is pushed so that its
                    // properties and children attach to it until KeyElementEnd pops it.
                    _elementStack.Push(keyElement);
                    break;
                case BamlRecordType.StaticResourceStart:
                    ReadStaticResourceStart((BamlRecordStaticResourceStart)record);
                    break;
                case BamlRecordType.StaticResourceEnd:
                    ReadStaticResourceEnd((BamlRecordStaticResourceEnd)record);
                    break;
                case BamlRecordType.StaticResourceId:
                    ReadStaticResourceIdentifier((BamlRecordStaticResourceId)record);
                    break;
                case BamlRecordType.OptimizedStaticResource:
                    ReadOptimizedStaticResource((BamlRecordOptimizedStaticResource)record);
                    break;
                case BamlRecordType.ConstructorParametersStart:
                    // From here until ConstructorParametersEnd, elements started under the top
                    // element are added as its arguments.
                    _constructorParameterTable.Add(_elementStack.Peek());
                    break;
                case BamlRecordType.ConstructorParametersEnd:
                    // Removes the first matching entry of the ArrayList, so a nested start and end
                    // pair for the same element removes only one.
                    _constructorParameterTable.Remove(_elementStack.Peek());
                    break;
                case BamlRecordType.ConstructorParameterType:
                    ((Element)_elementStack.Peek()).Arguments.Add(CreateTypeExtension(((BamlRecordConstructorParameterType)record).TypeId));
                    break;
                default:
                    throw new NotSupportedException("BAML record " + record.RecordType + " is not read.");
            }
        }

        private void AddKey(DeferredKey key)
        {
            // Only a key inside a deferred section gets a value position later, so only such keys
            // go into the section's list.
            if (key.Section != null)
            {
                key.Section.Keys.Add(key);
            }
            _deferedKeys.Add(key);
        }

        private void ReadAssemblyInfo(BamlRecordAssemblyInfo record)
        {
            // Assembly ids are mapped to full names, and each name is also kept in read order for
            // ReferencedAssemblies, repeats included.
            AssemblyTable[record.AssemblyId] = record.AssemblyFullName;
            _referencedAssemblies.Add(record.AssemblyFullName);
        }

        private void ReadAttributeInfo(BamlRecordAttributeInfo record)
        {
            // The owner type is looked up now, so the TypeInfo record for it has to precede this
            // record for a non-negative owner id.
            _attributeTable[record.AttributeId] = new PropertyDeclaration(record.Name, GetTypeDeclaration(record.OwnerTypeId));
        }

        private void ReadElementStart(short typeId)
        {
            Element element = new Element();
            element.TypeDeclaration = GetTypeDeclaration(typeId);
            // The element is placed in the tree before it is pushed, so AddElementToTree sees its
            // parent on top of the stack and not the element itself.
            AddElementToTree(element);
            _elementStack.Push(element);
        }

        /// <summary>
        /// Starts a property that takes elements (Complex) or a list of them (List); it stays on
        /// the stack until its end record.
        /// </summary>
        private void ReadPropertyStart(PropertyType propertyType, short attributeId)
        {
            Property property = new Property(propertyType);
            property.PropertyDeclaration = GetPropertyDeclaration(attributeId);
            property.PropertyId = attributeId;
            if (propertyType == PropertyType.List)
            {
                // A list property gets an ArrayList up front so that AddElementToTree can add each
                // item to it.
                property.Value = new ArrayList();
            }
            ((Element)_elementStack.Peek()).Properties.Add(property);
            // Pushed so that elements read before the matching end record become this property's
            // value or items.
            _elementStack.Push(property);
        }

        private void ReadPropertyCustom(BamlRecordPropertyCustom record)
        {
            Property property = new Property(PropertyType.Value);
            property.PropertyDeclaration = GetPropertyDeclaration(record.AttributeId);
            property.PropertyId = record.AttributeId;
            property.Value = record.Value;
            // DependencyPropertyConverter (Setter.Property, Trigger.Property): the property with
            // the value id, or the named property of the type with that id.
            if (record.SerializerTypeId == 137)
            {
                // When no member name is given, the value id is an attribute id; otherwise it is
                // the id of the owning type.
                property.Value = record.ValueMemberName == null ? GetPropertyDeclaration(record.ValueId)
                    : new PropertyDeclaration(record.ValueMemberName, GetTypeDeclaration(record.ValueId));
            }
            ((Element)_elementStack.Peek()).Properties.Add(property);
        }

        private void ReadPropertyStringReference(BamlRecordPropertyStringReference record)
        {
            Property property = new Property(PropertyType.Value);
            property.PropertyDeclaration = GetPropertyDeclaration(record.AttributeId);
            property.PropertyId = record.AttributeId;
            // The string is taken from the string table as it stands; this property gets no
            // position and so no translation lookup.
            property.Value = _stringTable[record.StringId];
            ((Element)_elementStack.Peek()).Properties.Add(property);
        }

        /// <summary>
        /// x:Name, x:Uid and the other x: directives; the name is a string id, where -1 is Name and
        /// -2 is Uid.
        /// </summary>
        private void ReadDefAttribute(BamlRecordDefAttribute record)
        {
            string name;
            if (record.NameId == -1)
            {
                name = "Name";
            }
            else if (record.NameId == -2)
            {
                name = "Uid";
            }
            else
            {
                // Any other id is looked up in the string table, so an x: name from a StringInfo
                // record, such as a key name, keeps its text.
                name = (string)_stringTable[record.NameId];
            }

            Property property = new Property(PropertyType.Declaration);
            property.PropertyDeclaration = new PropertyDeclaration("x:" + name);
            // The value is kept as read, with no position and no translation lookup.
            property.Value = record.Value;
            ((Element)_elementStack.Peek()).Properties.Add(property);
        }

        /// <summary>
        /// Literal XML (x:XData), kept as translatable text of the element's content property.
        /// </summary>
        private void ReadLiteralContent(BamlRecordLiteralContent record)
        {
            Element topOsElement = (Element)_elementStack.Peek();
            // The property carries its source position, so FillLookupTable on a translated tree
            // registers its text under that position.
            Property property = new Property(PropertyType.LiteralContent, _currentPosition);
            PropertyDeclaration declaration;
            if (!_contentProperties.TryGetValue(topOsElement, out declaration))
            {
                // With no ContentProperty record seen for the element, the text is filed under a
                // property named Content on the element's own type.
                declaration = new PropertyDeclaration("Content", topOsElement.TypeDeclaration);
            }
            property.PropertyDeclaration = declaration;
            // The record's own value is replaced before ReadDocument writes it, so the target gets
            // the translated text.
            record.Value = ObtainTranslation(_currentPosition, record.Value).ToString();
            property.Value = record.Value;
            topOsElement.Properties.Add(property);
        }

        /// <summary>
        /// A StaticResource of the last key given in short form: its argument is a type, a static
        /// member or a string, as the flags say.
        /// </summary>
        private void ReadOptimizedStaticResource(BamlRecordOptimizedStaticResource record)
        {
            object argument;
            if (record.IsTypeExtension)
            {
                // The flags are checked in this order, so a record with both flags set is read as
                // a type.
                argument = CreateTypeExtension(record.ValueId);
            }
            else if (record.IsStaticExtension)
            {
                Element member = new Element();
                member.TypeDeclaration = new TypeDeclaration("x:Static");
                // The x:Static element's argument is the static member the value id names, which
                // may be null if the id is unknown.
                member.Arguments.Add(GetResourceName(record.ValueId));
                argument = member;
            }
            else
            {
                argument = _stringTable[record.ValueId];
            }

            Element staticResource = new Element();
            // The known id is negated here and negated again inside GetTypeDeclaration, so the
            // known type table is read at the positive index.
            staticResource.TypeDeclaration = GetTypeDeclaration(-(short)KnownElements.StaticResourceExtension);
            staticResource.Arguments.Add(argument);
            _staticResourceTable.Add(staticResource);
            if (_deferedKeys.Count > 0)
            {
                // The resource belongs to the key read last; GetStaticResource later finds it by
                // its index in that key's list.
                _deferedKeys[_deferedKeys.Count - 1].StaticResources.Add(staticResource);
            }
        }

        /// <summary>
        /// Adds an element below what is on top of the stack: the root when nothing is, an item of a
        /// list or dictionary property, the value of a complex property, a constructor argument, or
        /// the content of an element. An element that starts the value of a deferred key gets the
        /// key as x:Key.
        /// </summary>
        private void AddElementToTree(Element element)
        {
            if (_keyForNextElement != null)
            {
                // The key value is whatever the key record gave: a string, an {x:Type} element or
                // a key element.
                Property key = new Property(PropertyType.Declaration);
                key.PropertyDeclaration = new PropertyDeclaration("x:Key");
                key.Value = _keyForNextElement.Value;
                element.Properties.Add(key);
                _keyForNextElement = null;
            }

            // With nothing on the stack the element is a root; only the first one is kept as
            // _rootElement.
            if (_elementStack.Count == 0)
            {
                if (_rootElement == null)
                {
                    _rootElement = element;
                }
                return;
            }

            object top = _elementStack.Peek();
            Property property = top as Property;
            if (property != null)
            {
                // A complex property holds one element, so a later element replaces an earlier
                // one.
                if (property.PropertyType == PropertyType.Complex)
                {
                    property.Value = element;
                }
                else
                {
                    ((IList)property.Value).Add(element);
                }
                return;
            }

            Element parent = (Element)top;
            if (_constructorParameterTable.Contains(parent))
            {
                parent.Arguments.Add(element);
            }
            else
            {
                // The element's read position is passed so that a content property created for it
                // starts at that position.
                AddContent(parent, element, _currentPosition);
            }
        }

        /// <summary>
        /// Adds text or an element to the element's content. The first text is the content itself
        /// (-1 is returned); anything more turns the content into a list, and the item's index in it
        /// is returned. The content property starts at the position of its first item.
        /// </summary>
        private int AddContent(Element element, object value, long position)
        {
            // Only the first Content property of the element is used, so all its content collects
            // there.
            Property content = GetContentProperty(element);
            if (content == null)
            {
                content = new Property(PropertyType.Content, position);
                PropertyDeclaration declaration;
                if (_contentProperties.TryGetValue(element, out declaration))
                {
                    content.PropertyDeclaration = declaration;
                }
                element.Properties.Add(content);
                // Text that opens the content is stored as a plain string; an element that opens
                // it starts a list.
                if (value is string)
                {
                    content.Value = value;
                    return -1;
                }
                // For example, an element first gives the list [element] and index 0, while text
                // "Hi" followed by an element gives "Hi" and -1, then ["Hi", element] and 1.
                content.Value = new ArrayList();
            }
            else if (!(content.Value is IList))
            {
                ArrayList list = new ArrayList();
                // The earlier single text becomes the first list item, so its index stays 0.
                list.Add(content.Value);
                content.Value = list;
            }

            IList items = (IList)content.Value;
            items.Add(value);
            return items.Count - 1;
        }

        private static Property GetContentProperty(Element element)
        {
            foreach (Property property in element.Properties)
            {
                if (property.PropertyType == PropertyType.Content)
                {
                    return property;
                }
            }
            return null;
        }

        /// <summary>
        /// The value to write for the record at position: when writing, the translated value of the
        /// property that stands there, else the value read. An item of a content list
        /// (multiValuePosition) takes the whole list of its element's content; the first text of a
        /// content that became a list takes the list's first item.
        /// </summary>
        private object ObtainTranslation(long position, string value, bool multiValuePosition = false)
        {
            // Without a target the value read is returned unchanged, so parsing alone never needs
            // the lookup table.
            if (!_writeTarget)
            {
                return value;
            }

            if (multiValuePosition)
            {
                // For an item of a content list the lookup is by the content property's starting
                // position, which is where FillLookupTable put the whole translated list.
                Element topOsElement = _elementStack.Peek() as Element;
                Property content = topOsElement != null ? GetContentProperty(topOsElement) : null;
                if (content != null && _positionLookupTable.ContainsKey(content.Offset))
                {
                    return _positionLookupTable[content.Offset];
                }
                return value;
            }

            if (_positionLookupTable.ContainsKey(position))
            {
                object translation = _positionLookupTable[position];
                IList list = translation as IList;
                if (list != null)
                {
                    // A list found at a single-value position stands for content that became a
                    // list; its first item is used only when it is text.
                    return list.Count > 0 && list[0] is string ? list[0] : value;
                }
                // A position registered with a null translation keeps the value read.
                return translation ?? value;
            }
            return value;
        }

        /// <summary>
        /// Notes the value of every property of the tree that has a position.
        /// </summary>
        private void FillLookupTable(Element element)
        {
            foreach (Property property in element.Properties)
            {
                // Only text and lists can carry translated text, so other values are not stored; a
                // property with Offset -1 has no position to match.
                if (property.Offset > -1 && (property.Value is string || property.Value is IList))
                {
                    _positionLookupTable[property.Offset] = property.Value;
                }
                // Property values are searched as well, so nested elements and list items are
                // registered too.
                FillLookupTable(property.Value);
            }
            foreach (object argument in element.Arguments)
            {
                // Constructor arguments can hold elements with their own positioned properties.
                FillLookupTable(argument);
            }
        }

        private void FillLookupTable(object value)
        {
            // Elements recurse through their properties and arguments and lists through each item;
            // any other value ends the search.
            if (value is Element)
            {
                FillLookupTable((Element)value);
            }
            else if (value is IList)
            {
                foreach (object item in (IList)value)
                {
                    FillLookupTable(item);
                }
            }
        }

        /// <summary>
        /// Rewrites each key's value position and each deferred content's size from where the
        /// records landed in the target.
        /// </summary>
        private void FixupDeferredContent()
        {
            Stream target = _writer.BaseStream;
            // The end of the written document is remembered so the stream can be put back there
            // after the size fields are overwritten.
            long end = target.Position;
            foreach (DeferredSection section in _deferredSections)
            {
                long recordOffset = _targetOffsets[section.Record];
                // Content starts after the type byte and the record data, as in the source.
                long contentStart = recordOffset + 1 + section.Record.RecordSize;
                // For example, a section record written at 10 with RecordSize 4 has content from
                // 15; if its End maps to 415, ContentSize becomes 400.
                section.Record.ContentSize = (int)(TargetOffset(section.End, end - _targetOrigin) - contentStart);
                // The content size is the int written right after the type byte, so it is
                // overwritten in place with the new value.
                target.Position = _targetOrigin + recordOffset + 1;
                _writer.Write(section.Record.ContentSize);

                if (section.KeysEnd < 0)
                {
                    // A section whose keys never ended has no value positions to rewrite.
                    continue;
                }
                long keysEnd = TargetOffset(section.KeysEnd, end - _targetOrigin);
                foreach (DeferredKey key in section.Keys)
                {
                    // The value position is measured from the first record after the keys, both
                    // taken in the target, so a longer or shorter translated key text between them
                    // is accounted for.
                    key.Record.ValuePosition = (int)(TargetOffset(key.ValueOffset, end - _targetOrigin) - keysEnd);
                    target.Position = key.Record.ValuePositionPosition;
                    _writer.Write(key.Record.ValuePosition);
                }
            }
            // Restoring the position leaves the stream at the end of the output, as if the
            // overwrites had not happened.
            target.Position = end;
        }

        /// <summary>
        /// Where the record read at the source position was written; a position past the last
        /// record is the end of the target.
        /// </summary>
        private long TargetOffset(long sourcePosition, long targetEnd)
        {
            BamlRecord record;
            // Only record starts are in the table; a source position matching no record start,
            // such as the end of the last section, maps to the end of the target.
            if (_recordsByOffset.TryGetValue(sourcePosition, out record))
            {
                return _targetOffsets[record];
            }
            return targetEnd;
        }

        private PropertyDeclaration GetPropertyDeclaration(short attributeId)
        {
            if (attributeId < 0)
            {
                // A negative id is negated into the known table index, so -5 reads entry 5.
                return KnownPropertyTable[-attributeId];
            }
            // An id with no AttributeInfo record gives null, since the Hashtable returns null for
            // a missing key.
            return (PropertyDeclaration)_attributeTable[attributeId];
        }

        /// <summary>
        /// A known type for a negative id, else the type of the TypeInfo record with that id.
        /// </summary>
        private TypeDeclaration GetTypeDeclaration(short typeId)
        {
            if (typeId < 0)
            {
                // Same sign rule as GetPropertyDeclaration: negative ids index the known type
                // table after negation.
                return KnownTypeTable[-typeId];
            }
            return (TypeDeclaration)_typeTable[typeId];
        }

        /// <summary>A type from an assembly other than the framework's is a custom type.</summary>
        private static bool IsFrameworkAssembly(string assembly)
        {
            // An empty or null assembly name counts as a framework one.
            if (string.IsNullOrEmpty(assembly))
            {
                return true;
            }
            // Only the simple name before the first comma is compared, so
            // "PresentationFramework.Aero, Version=…" matches the PresentationFramework prefix.
            string name = assembly.Split(',')[0].Trim();
            return name == "mscorlib" || name == "System" || name.StartsWith("System.")
                || name == "WindowsBase" || name == "PresentationCore" || name.StartsWith("PresentationFramework")
                || name == "ReachFramework";
        }

        /// <summary>
        /// {x:Type} of the type with the given id: a TypeExtension element whose argument is the
        /// type.
        /// </summary>
        private Element CreateTypeExtension(short typeId)
        {
            Element extension = new Element();
            // The TypeExtension type is read at the positive index of its known element, not
            // through the negated id path.
            extension.TypeDeclaration = KnownTypeTable[(int)KnownElements.TypeExtension];
            extension.Arguments.Add(GetTypeDeclaration(typeId));
            return extension;
        }

        /// <summary>
        /// The static member an {x:Static} names: a system resource for a negative id, else the
        /// member declared by the AttributeInfo record with that id.
        /// </summary>
        private object GetResourceName(short valueId)
        {
            if (valueId < 0)
            {
                // The negated id is cast back to short because the resource table is keyed by
                // short.
                return KnownResourceTable[(short)-valueId];
            }
            PropertyDeclaration declaration = GetPropertyDeclaration(valueId);
            // An id with no AttributeInfo record gives null rather than a ResourceName.
            return declaration != null ? new ResourceName(declaration) : null;
        }

        /// <summary>
        /// The static resource with the given index among those of the key whose value is being
        /// read.
        /// </summary>
        private object GetStaticResource(short staticResourceId)
        {
            // The index counts the OptimizedStaticResource records read so far for the key whose
            // value is current, so it only works after NoteDeferredContent has set _currentKey.
            return _currentKey.StaticResources[staticResourceId];
        }

        internal List<BamlRecord> Records
        {
            // The records in the order read, each linked to the next through Next.
            get { return _records; }
        }

        public Element RootElement 
        {
            // Null until an element start record has been read with an empty stack.
            get { return _rootElement; }
        }

        /// <summary>
        /// Full assembly names in the order their AssemblyInfo records were read, repeats included.
        /// </summary>
        public List<string> ReferencedAssemblies { get { return _referencedAssemblies; }}
    }
}
