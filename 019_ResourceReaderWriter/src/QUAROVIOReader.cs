/*
 * Reads compiled .resources data and exposes its entries as a dictionary enumerator.
 * QUAROVIOResourceReader parses the binary layout itself: the header, the type name table,
 * padding, the hash and name offset tables, and then each value. Each value is decoded with either
 * the type-name-table scheme or the type-code scheme. Values that cannot be deserialized are
 * recorded as ReadingIssue entries keyed by resource name, and their ids are collected so the raw
 * bytes can afterwards be fetched through System.Resources.ResourceReader into the caller's blob
 * table. ResourcesReader chooses between the framework reader and this parser, and ResourcesWriter
 * wraps ResourceWriter with optional case-insensitive tracking of written keys.
 */
using System;
using System.Collections;           // for IEnumerator and IDictionaryEnumerator
using System.Collections.Specialized;
using System.IO;                    // for Stream
using System.Resources;             // for IResourceReader and IResourceWriter
using System.Reflection;
using System.Runtime.Serialization; // for ISerializationSurrogate
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel.Design;


namespace ResourceReaderWriter
{
	/// <summary>
	/// Parses the whole stream in the constructor, and blob copying also happens there; after
	/// construction only the resources table and the framework string are used.
	/// </summary>
	internal class QUAROVIOResourceReader 
	{
		/// <summary>
		/// Codes for the type-code value layout. Codes from StartOfUserTypes upward index the type
		/// name table, so code 0x41 selects typeNames[1].
		/// </summary>
		internal enum ResourceTypeCode {
			Null,
			String,
			Boolean,
			Char,
			Byte,
			SByte,
			Int16,
			UInt16,
			Int32,
			UInt32,
			Int64,
			UInt64,
			Single,
			Double,
			Decimal,
			DateTime,
			TimeSpan,
			ByteArray = 0x20,
			Stream,
			// beginning of user-defined type codes
			StartOfUserTypes = 0x40
		}


    //  fields
    private System.Collections.Hashtable _ReadingIssues;
    /// <summary>
    /// Ids whose raw bytes must be copied into the caller's blob table: values that failed to
    /// deserialize and ImageListStreamer values. The list is cleared once they are copied.
    /// </summary>
    private System.Collections.Specialized.StringCollection _BlobDataIDs;

		/// <summary>
		/// Maps each resource name to its decoded value; the value is null when it was stored as
		/// null or could not be deserialized.
		/// </summary>
		private System.Collections.Hashtable resources;

		/// <summary>
		/// The mscorlib version text found in the header, or null.
		/// </summary>
		private string _DependentFramework;

    //  Methods
    private object Deserialize(string id, Stream stream, string typename)
    {
      // Deserializes one value with BinaryFormatter from the current stream position and turns
      // failures into reading issues instead of throwing. The result is null when the main
      // Deserialize call fails. A dependent file that cannot be loaded gives MissingType,
      // ArgumentException gives ParseError, TargetInvocationException gives ParseError with a
      // message, and any other exception gives MissingType.
      object obj = null;

      try {
        StreamingContext context = new StreamingContext(StreamingContextStates.File 
          | StreamingContextStates.Persistence); 

        BinaryFormatter bf = new BinaryFormatter(null, context); 
        // Remember where the value starts, so a Font can be read a second time from the same
        // bytes.
        int pos = (int)stream.Position;
        obj = bf.Deserialize(stream);
        string objname = obj.GetType().AssemblyQualifiedName;
        Type restype = Type.GetType(typename);

        // Extra code to count how many Missing Fonts this resource requires
        if (obj.GetType().FullName.Equals("System.Drawing.Font")) {
          // Font - Make sure this font is loaded in the system
          SurrogateSelector sbf = new SurrogateSelector();
          // Re-read the same bytes with FontSurrogate registered for the Font type, so the stored
          // font name is captured. The stream is rewound first because the earlier Deserialize has
          // already moved past the value; sampleobj is not used further.
          FontSurrogate fsamplesur = new FontSurrogate();
          BinaryFormatter bfsample = new BinaryFormatter(null, context); 
          sbf.AddSurrogate(obj.GetType(), context, fsamplesur);
          bfsample.SurrogateSelector = sbf;
          stream.Seek(pos, SeekOrigin.Begin);
          object sampleobj = bfsample.Deserialize(stream);
          string objstring = obj.ToString().ToLower();
          // When the created font's text does not contain the stored name (case-insensitive), a
          // MissingFont issue is recorded. Example: the stored name is "Tahoma" but ToString shows
          // another face, so the issue text is "Tahoma".
          if ((fsamplesur.FontName != null) && (objstring.IndexOf(fsamplesur.FontName.ToLower()) < 0)) {
            _ReadingIssues.Add(id, new ReadingIssue(ReadingIssueType.MissingFont, fsamplesur.FontName));
          }
        }
        //
        if (obj.GetType().ToString().Equals("System.Windows.Forms.ImageListStreamer")) {
          // ImageListStreamer values also have their raw bytes copied, even though they
          // deserialized.
          _BlobDataIDs.Add(id);
        }
      }
      catch(System.IO.FileNotFoundException) {
        // if property type can not loaded, it probably derived from a type that is from a required Assembly
        _ReadingIssues.Add(id, new ReadingIssue(ReadingIssueType.MissingType, typename));
      }
			catch(SerializationException) {
				// Type not found
        _ReadingIssues[id] = new ReadingIssue(ReadingIssueType.MissingType, typename);
        // A failed value is queued for raw copying; the indexer replaces any issue already stored
        // for this id.
        if (_BlobDataIDs != null) {
          _BlobDataIDs.Add(id);
        }
  		}
			catch(ArgumentException) {
				// Type not found
				_ReadingIssues[id] = new ReadingIssue(ReadingIssueType.ParseError, typename);
        if (_BlobDataIDs != null) {
          _BlobDataIDs.Add(id);
        }
  		}
			catch(System.Reflection.TargetInvocationException e) {
				// Imagelist parsing error
        string imagelistissue = e.Message;
        // Prefer the inner message when it mentions Imagelist, so the issue text describes the
        // image list failure.
        if ((e.InnerException != null) && (e.InnerException.Message != null)) {
					string info = e.InnerException.Message;
					if (info.IndexOf("Imagelist") >= 0) {
						imagelistissue = info;
					}
				}
				_ReadingIssues.Add(id, new ReadingIssue(ReadingIssueType.ParseError, imagelistissue));
      }
			catch {
				_ReadingIssues[id] = new ReadingIssue(ReadingIssueType.MissingType, typename);
        if (_BlobDataIDs != null) {
          _BlobDataIDs.Add(id);
        }
      }
			return obj;
    }
    //
		private int Read7BitEncodedInt(BinaryReader reader)
		{
			// Decodes a variable-length integer. Each byte supplies 7 bits, lowest group first,
			// and a set high bit means another byte follows. Example: bytes 0x96 0x01 give 0x16 |
			// (1 << 7) = 150.
			int num = 0;
			int num2 = 0;
			byte num3;
			do {
				num3 = reader.ReadByte();
				num |= (num3 & 0x7f) << num2;
				num2 += 7;
			}
			while ((num3 & 0x80) != 0);
			return num;
		}
		//
		private object LoadResourceValue1X(string id, BinaryReader reader, string[] resourceTypeNames, ref string originaltype)
		{
			// Type-name layout: each value begins with an index into the type name table, and the
			// type is resolved by name. Listed primitives are read directly, and DateTime is
			// rebuilt from raw ticks. Everything else, including bool, char and types that failed
			// to resolve (resourceType stays null), goes to Deserialize.
			object resourceValue = null;

			int resourceTypeIndex = Read7BitEncodedInt(reader);

			// No more resource
			if (resourceTypeIndex == -1) {
				return null;
			}

			Type resourceType = null;
			try {
				// originaltype is set before resolution, so the caller keeps the stored name even
				// when loading fails.
				originaltype = resourceTypeNames[resourceTypeIndex];
				resourceType = Type.GetType(resourceTypeNames[resourceTypeIndex], true);
			}
			catch (TypeLoadException) {
        _ReadingIssues.Add(id, new ReadingIssue(ReadingIssueType.MissingType, resourceTypeNames[resourceTypeIndex]));
			}
			catch (FileNotFoundException) {
        _ReadingIssues.Add(id, new ReadingIssue(ReadingIssueType.MissingType, resourceTypeNames[resourceTypeIndex]));
			}

			if (resourceType == typeof(string)) {
				resourceValue = reader.ReadString();
			}
			else if (resourceType == typeof(int)) {
				resourceValue = reader.ReadInt32();
			}
			else if (resourceType == typeof(byte)) {
				resourceValue = reader.ReadByte();
			}
			else if (resourceType == typeof(sbyte)) {
				resourceValue = reader.ReadSByte();
			}
			else if (resourceType == typeof(short)) {
				resourceValue = reader.ReadInt16();
			}
			else if (resourceType == typeof(long)) {
				resourceValue = reader.ReadInt64();
			}
			else if (resourceType == typeof(ushort)) {
				resourceValue = reader.ReadUInt16();
			}
			else if (resourceType == typeof(uint)) {
				resourceValue = reader.ReadUInt32();
			}
			else if (resourceType == typeof(ulong)) {
				resourceValue = reader.ReadUInt64();
			}
			else if (resourceType == typeof(float)) {
				resourceValue = reader.ReadSingle();
			}
			else if (resourceType == typeof(double)) {
				resourceValue = reader.ReadDouble();
			}
			else if (resourceType == typeof(decimal)) {
				resourceValue = reader.ReadDecimal();
			}
			else if (resourceType == typeof(DateTime)) {
				resourceValue = new DateTime(reader.ReadInt64());
			}
			else if (resourceType == typeof(TimeSpan)) {
				resourceValue = new TimeSpan(reader.ReadInt64());
			}
			else {
				resourceValue = Deserialize(id, reader.BaseStream, resourceTypeNames[resourceTypeIndex]);
			}

			return resourceValue;
		}

    private object LoadResourceValue20(string id, BinaryReader reader, string[] resourceTypeNames, ref string originaltype)
    {
      // Type-code layout: a code comes before each value. Built-in codes are read inline, with
      // DateTime in FromBinary form and byte arrays and streams carrying an Int32 length prefix.
      // Their originaltype is then taken from the value's runtime type, while user codes take
      // their name from the type table.
      originaltype = null;
      object value = null;
      ResourceTypeCode typeCode = (ResourceTypeCode)Read7BitEncodedInt(reader);
      switch (typeCode) {
				case ResourceTypeCode.Null: value = null;           break;
        case ResourceTypeCode.String: value = reader.ReadString(); break;
				case ResourceTypeCode.Boolean: value = reader.ReadBoolean(); break;
        case ResourceTypeCode.Char: value = (char)reader.ReadUInt16(); break;
        case ResourceTypeCode.Byte: value = reader.ReadByte();    break;
        case ResourceTypeCode.SByte: value = reader.ReadSByte();   break;
        case ResourceTypeCode.Int16: value = reader.ReadInt16();   break;
        case ResourceTypeCode.UInt16: value = reader.ReadUInt16();  break;
        case ResourceTypeCode.Int32: value = reader.ReadInt32();   break;
        case ResourceTypeCode.UInt32: value = reader.ReadUInt32();  break;
        case ResourceTypeCode.Int64: value = reader.ReadInt64();   break;
        case ResourceTypeCode.UInt64: value = reader.ReadUInt64();  break;
        case ResourceTypeCode.Single: value = reader.ReadSingle();  break;
        case ResourceTypeCode.Double: value = reader.ReadDouble();  break;
        case ResourceTypeCode.Decimal: value = reader.ReadDecimal(); break;
        case ResourceTypeCode.DateTime: value = DateTime.FromBinary(reader.ReadInt64()); break;
        case ResourceTypeCode.TimeSpan: value = new TimeSpan(reader.ReadInt64()); break;
        case ResourceTypeCode.ByteArray: value = reader.ReadBytes(reader.ReadInt32()); break;
        case ResourceTypeCode.Stream: value = new MemoryStream(reader.ReadBytes(reader.ReadInt32())); break;
        default:
          originaltype = resourceTypeNames[typeCode - ResourceTypeCode.StartOfUserTypes];
          value = Deserialize(id, reader.BaseStream, originaltype);
          break;
      } 
      // A null value leaves originaltype null.
      if ((value != null) && (originaltype == null)) {
        originaltype = value.GetType().AssemblyQualifiedName;
      }
      return value;
    }

		public IDictionaryEnumerator GetEnumerator()
		{
			return resources.GetEnumerator();
		}

		public string GetDependentFramework()
		{
			return _DependentFramework;
		}

		//
		private string GetDependentFramework(byte[] header)
		{
			string values = System.Text.Encoding.UTF8.GetString(header);
			string searchstr = "mscorlib, version=";
			int idx = values.ToLower().IndexOf(searchstr);
			if (idx < 0) {
				return null;
			}

			values = values.Substring(idx + searchstr.Length);
			idx = values.IndexOf(",");
			if (idx > 0) {
				return values.Substring(0, idx);
			}

			return null;
		}

		//  
		private void Init(System.IO.Stream stream, ref System.Collections.Hashtable readingissues, ref System.Collections.Hashtable blobdata)
		{
      // The caller's Hashtable is shared, so issues added while parsing appear in the caller's
      // table.
      _ReadingIssues = readingissues;
      _BlobDataIDs = new StringCollection();
			BinaryReader reader = new BinaryReader(stream);
			// Check resource file signature
			if (reader.ReadUInt32() != 0xbeefcace) {
				throw new InvalidOperationException("Invalid resource file signature.");
			}

			int headerSize = reader.ReadInt32();

			// store header data
			int headerBytesLength = reader.ReadInt32();
			byte[] headerBytes = reader.ReadBytes(headerBytesLength);

			// check runtime version
			int runtimeVersion = reader.ReadInt32();
			// A version of 1 selects the type-name layout; every other accepted value uses the
			// type-code layout.
			if (runtimeVersion > 2) {
				throw new NotSupportedException(string.Format("Unknown runtime version '{0}'.", runtimeVersion));
			}

			// store the dependent framework version ref
			_DependentFramework = GetDependentFramework(headerBytes);

			// resource count
			int resourceCount = reader.ReadInt32();

			// Type name table: each entry is a length-prefixed assembly-qualified name, stored in
			// file order so that indexes and user type codes can refer to it.
			string[] typeNames = new string[reader.ReadInt32()];
			Hashtable assemblyNames = new Hashtable();
			for (int i = 0; i < typeNames.Length; ++i) {
				// Type.AssemblyQualifiedName.
				string text = reader.ReadString();
				typeNames[i] = text;

				int index = text.IndexOf(',');
				if (index > 0) {
					assemblyNames[text.Substring(0, index)] = text;
				}
			}

			// filled null bytes
			if ((reader.BaseStream.Position % 8) != 0) {
				// Skip padding up to the next 8-byte boundary; for example, position 77 skips 3
				// bytes to reach 80.
				reader.ReadBytes(8 - (int)reader.BaseStream.Position % 8);
			}

			// hash values
			int[] hashValues = new int[resourceCount];
			// The hash table and the name offset table each hold one Int32 per resource.
			for (int i = 0; i < hashValues.Length; ++i) {
				hashValues[i] = reader.ReadInt32();
			}

			// hash offset
			int[] hashOffset = new int[resourceCount];
			for (int i = 0; i < hashOffset.Length; ++i) {
				hashOffset[i] = reader.ReadInt32();
			}

			// resource data offset
			long resourceOffset = reader.ReadInt32();

			// The names section starts right after the data offset, and each hashOffset is
			// relative to it. Each entry holds a 7-bit length, the UTF-16 name bytes, and the
			// value's offset within the data section.
			long itemsOffset = reader.BaseStream.Position;
			int[] valueOffsets = new int[resourceCount];
			string[] resourcekeys = new string[resourceCount];
			for (int i = 0; i < resourceCount; ++i) {
				reader.BaseStream.Position = itemsOffset + hashOffset[i];
				// to key resource name string
				int length = Read7BitEncodedInt(reader);
				byte[] chars = reader.ReadBytes(length);
				// The length counts bytes, not characters, so a five-character name has length 10.
				resourcekeys[i] = System.Text.Encoding.Unicode.GetString(chars, 0, length);

				valueOffsets[i] = reader.ReadInt32();
			}

			resources = new Hashtable();
			for (int i = 0; i < resourceCount; ++i) {
				// Values are reached by seeking, so their order in the data section does not
				// matter; resourceOffset is measured from the start of the stream.
				reader.BaseStream.Position = resourceOffset + valueOffsets[i];
				string id = resourcekeys[i];
				object resourceValue;
				string originaltype = null;

				switch (runtimeVersion) {
					case 1: 
						resourceValue = LoadResourceValue1X(id, reader, typeNames, ref originaltype);
						break;
					default:
						resourceValue = LoadResourceValue20(id, reader, typeNames, ref originaltype);
						break;
				}
				// The indexer is used, so a repeated name keeps its last value.
				resources[id] = resourceValue;
			}

      // Blob bytes are fetched only when the caller supplied a table. The stream is rewound, and
      // the framework reader returns each listed id's type name and raw bytes. Any failure is
      // swallowed and can leave the table partly filled.
      if ((blobdata != null) && (_BlobDataIDs.Count > 0)) {
        try {
          stream.Seek(0, SeekOrigin.Begin);
          System.Resources.ResourceReader r = new ResourceReader(stream);
          foreach (string id in _BlobDataIDs) {
            ResBlobContainer blob = new ResBlobContainer();
            string typestr;
            r.GetResourceData(id, out typestr, out blob.SerializedData);
            blob.TypeName = typestr;
            blobdata[id] = blob;
          }
          _BlobDataIDs.Clear();
        }
        catch {
        }
      }
		}

		//
		public QUAROVIOResourceReader(System.IO.Stream stream, ref System.Collections.Hashtable readingissues, ref System.Collections.Hashtable blobdata)
		{
			Init(stream, ref readingissues, ref blobdata);
		}
		//
		public QUAROVIOResourceReader(string filename, ref System.Collections.Hashtable readingissues, ref System.Collections.Hashtable blobdata)
		{
			// The file is closed after parsing even when Init throws; all data is already in
			// memory by then.
			System.IO.FileStream strm = System.IO.File.OpenRead(filename);
			try {
				Init(strm, ref readingissues, ref blobdata);
			}
			finally {
				strm.Close();
			}
		}
	}

	/// <summary>
	/// Uses the custom parser by default; passing false tries the framework ResourceReader first.
	/// </summary>
	public class ResourcesReader : BaseResourceReader
	{

		public ResourcesReader(System.IO.Stream sourcestream, bool useQUAROVIOReader)
      : base(sourcestream, useQUAROVIOReader)
    {
    }
    public ResourcesReader(System.IO.Stream sourcestream)
      : this(sourcestream, true)
		{
		}
		//
		public ResourcesReader(string sourcefile, bool useQUAROVIOReader)
      : base(sourcefile, useQUAROVIOReader)
    {
    }
    public ResourcesReader(string sourcefile)
      : this(sourcefile, true)
    {
    }

    //
    protected override void InitSource(System.IO.Stream source, bool useQUAROVIOReader)
    {
      // A null source leaves EN null, as set by InitData.
      if (source == null) {
        return;
      }
      System.Resources.ResourceReader r = null;
      EN = null;
      // Any failure in constructing the framework reader or its enumerator falls through to the
      // custom parser.
      if (!useQUAROVIOReader) {
        // Use DotNet native resource reader
        try {
          r = new System.Resources.ResourceReader(source);
          try {
            EN = r.GetEnumerator();
          }
          catch {
            EN = null;
          }
        }
        catch {
        }
      }
      if ((r != null) && (EN != null)) {
        return;
      }
      // Rewind because a failed framework attempt may have moved the position. The parser fills
      // the shared issue and blob tables. Its exceptions for a bad signature or an unknown runtime
      // version reach the constructor's caller, and _DependentFramework is set only on this path.
      source.Seek(0, SeekOrigin.Begin);
      QUAROVIOResourceReader pslr = new QUAROVIOResourceReader(source, ref _ReadingIssues, ref _BlobData);
      EN = pslr.GetEnumerator();
			_DependentFramework = pslr.GetDependentFramework();
    }
  }

  /// <summary>
  /// Tracks written keys in lowercase only when rememberkeys is true; without tracking,
  /// AddBlobResource and AddResourceButSkipDuplicates write every key.
  /// </summary>
  public class ResourcesWriter : BaseResourceWriter
	{
    // Fields
    private System.Resources.ResourceWriter   _Writer;
    /// <summary>
    /// Lowercased keys already written; null when tracking is off.
    /// </summary>
    private System.Collections.Hashtable      _KeysWritten;

    // Constructors
    public ResourcesWriter(System.IO.Stream stream)
		{
      _Writer = new System.Resources.ResourceWriter(stream);
    }
    //
    public ResourcesWriter(System.IO.Stream stream, bool rememberkeys)
		{
      _Writer = new System.Resources.ResourceWriter(stream);
      if (rememberkeys) {
        _KeysWritten = new System.Collections.Hashtable();
      }
    }
		//
    public ResourcesWriter (string fileName)
		{
      _Writer = new System.Resources.ResourceWriter(fileName);
    }
		//
    public ResourcesWriter (string fileName, bool rememberkeys)
		{
      _Writer = new System.Resources.ResourceWriter(fileName);
      if (rememberkeys) {
        _KeysWritten = new System.Collections.Hashtable();
      }
    }

    //  Methods
    private void AddKey(string key)
    {
      if (_KeysWritten != null) {
        try {
          // Hashtable.Add throws ArgumentException for an existing key, so catching it lets the
          // same key be recorded more than once.
          _KeysWritten.Add(key.ToLower(), null);
        }
        catch(System.ArgumentException) {
          // ok - already present
        }
      }
    }
    //
    private bool IsKeyWritten(string key)
    {
      return ((_KeysWritten != null) && (_KeysWritten.Contains(key.ToLower())));
    }

    // used for simple strings 
    public override void AddResource (string key, string data)
    {
      AddKey(key);
      _Writer.AddResource(key, data);
    }

    // these overloads are for any not-so simple data - infers the correct overload
    // to invoke, such as Images, Icons, streams, etc
    public override void AddResource (string key, object data)
    {
      // The key is recorded before writing, so even when ResourceWriter rejects the value, later
      // duplicate-skipping calls treat the key as written.
      AddKey(key);
      try {
        _Writer.AddResource(key, data);
      }
      catch(System.ArgumentException) {
        // ignore ArgumentException: Not an array with Blob value types.
      }
    }
    //
    public override void AddBlobResource(string key, string typestring, byte[] serilaizeddata)
    {
      // Skips a key already written under any casing, so the first value written for a name wins.
      if ((_KeysWritten == null) || !(IsKeyWritten(key))) {
        // skip if already added by another blob
        AddKey(key);
        _Writer.AddResourceData(key, typestring, serilaizeddata);
      }
    }

    //
    public override void AddResourceButSkipDuplicates(string key, Object data)
    {
      if ((_KeysWritten == null) || !(IsKeyWritten(key))) {
        AddKey(key);
        _Writer.AddResource(key, data);
      }
    }

    // writes the resources to the output stream and closes it.
    public override void Close ()
    {
      _Writer.Close();  // closes the stream too
    }
	}
}
