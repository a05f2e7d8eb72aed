/*
 * Defines the leaf nodes of the control property model. WFSimpleProperty holds an ID, a type name
 * string and a value, records whether SetData changed the value, and dispatches itself to a
 * visitor. WFBinaryProperty adds conversion between its value and raw bytes. ExtractBinaryData
 * turns a stream, byte array, image list, icon, cursor or bitmap into a tagged BinaryData, and
 * SetBinaryData rebuilds a value of the same kind from new bytes. A second path round-trips values
 * through an in-memory resx document, rewriting its data element's type to control which type the
 * reader produces.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using TelneRo.ReflectionHelper;

namespace TelneRo.WFControlModel
{
#pragma warning disable 660,661

	/// <summary>
	/// A serializable holder whose Reference string is fixed at construction, since the setter is
	/// private.
	/// </summary>
	[Serializable]
    public class __WFBinaryReference
    {
        public __WFBinaryReference(string reference)
        {
        	Reference = reference;
        }

    	public string Reference{ get; private set; }
    }

	/// <summary>
	/// This property only contains primitive types that are not linked with resource files directly
	/// </summary>
	[Serializable]
	public class WFSimpleProperty : IWFProperty
	{
		/// <summary>
		/// _Type changes only through OverwriteType, and in these classes _Obj changes only through
		/// SetData, SetBinaryData and SetBinaryData2.
		/// </summary>
		protected string _ID;
		protected string _Type;
		protected object _Obj;

		/// <summary>
		/// Returns the ID here; because it is virtual, a subclass may report something else.
		/// </summary>
		public virtual string ResName
		{
			get { return _ID; }
		}

		public IWFProperty Base
		{
			get; set;
		}

		public ResolvingFlags ResolveState
		{
			get;
			set;
		}

		public bool changedFlag
		{
			get;
			set;
		}

		public bool IsInfragisticsSharedProps
		{
			get;
			set;
		}

		public WFSimpleProperty(string id, string type, object obj, bool addedByAddRange = false)
		{
			_ID = id;
			_Type = type;
			_Obj = obj;
			Base = null;
			// A property created by an AddRange call is marked as such; every other property
			// starts as Resolved.
			ResolveState = addedByAddRange ? ResolvingFlags.AddedByAddRange : ResolvingFlags.Resolved;
			changedFlag = false;
			IsInfragisticsSharedProps = false;
		}

		public WFSimpleProperty(string id, string type, object obj, bool addedByAddRange, bool isInfragisticsSharedProps)
		{
			_ID = id;
			_Type = type;
			_Obj = obj;
			Base = null;
			ResolveState = addedByAddRange ? ResolvingFlags.AddedByAddRange : ResolvingFlags.Resolved;
			changedFlag = false;
			IsInfragisticsSharedProps = isInfragisticsSharedProps;
		}

		/// <summary>
		/// This is a shallow copy: the new property shares the value object and Base with the
		/// source.
		/// </summary>
		public WFSimpleProperty(WFSimpleProperty copy)
		{
			_ID = copy.ID;
			_Type = copy.Type;
			_Obj = copy.Obj;
			Base = copy.Base;
			ResolveState = copy.ResolveState;
			changedFlag = copy.changedFlag;
			IsInfragisticsSharedProps = copy.IsInfragisticsSharedProps;
		}

		/// <summary>
		/// With deepCopy, a non-null value is cloned through ObjectCopier.DeepCopy, which throws
		/// ArgumentException for a non-serializable type; a null value stays null. Base is shared
		/// in both branches.
		/// </summary>
		public WFSimpleProperty(WFSimpleProperty copy, bool deepCopy)
		{
			_ID = copy.ID;
			_Type = copy.Type;
			if (deepCopy)
			{
				if (copy.Obj != null)
				{
					_Obj = ObjectCopier.DeepCopy(copy.Obj);
				}
				Base = copy.Base;
			}
			else
			{
				_Obj = copy.Obj;
				Base = copy.Base;
			}
			ResolveState = copy.ResolveState;
			changedFlag = copy.changedFlag;
			IsInfragisticsSharedProps = copy.IsInfragisticsSharedProps;
		}

		/// <summary>
		/// Only the property with ID "$this" can have its type string replaced; for any other ID
		/// the call does nothing.
		/// </summary>
		public void OverwriteType(string newtype)
		{
			if (_ID.Equals("$this"))
			{
				_Type = newtype;
			}
		}

		public string ID
		{
			get { return _ID; }
		}

		public string Type
		{
			get { return _Type; }
		}

		public object Obj
		{
			get { return _Obj; }
		}

		/// <summary>
		/// changedFlag reflects only the latest call. Setting "a" over "a" gives false, "a" over
		/// "b" gives true, and null over null gives false. For types without value equality, such
		/// as streams, any different instance counts as a change.
		/// </summary>
		public virtual void SetData(object obj)
		{
			if (_Obj != null)
			{
				changedFlag = !_Obj.Equals(obj);
			}
			else
			{
				if (obj != null)
				{
					changedFlag = true;
				}
				else
				{
					changedFlag = false;
				}
			}
			_Obj = obj;
		}

		public virtual void  Accept(ICMVisitor visitor)
		{
			visitor.VisitWFSimpleProperty(this);
		}

		/// <summary>
		/// Leaf properties have nothing to reduce, so the reduce visitor is never called.
		/// </summary>
		public virtual void Reduce(ICMReduceVisitor visitor)
		{
		}

		/// <summary>
		/// Copies through the (WFSimpleProperty, bool) constructor; DeepClone passes true for a
		/// deep copy.
		/// </summary>
		protected virtual IWFProperty CreateCopy(IWFProperty source, bool deepCopy)
		{
			WFSimpleProperty copy = source as WFSimpleProperty;
			return new WFSimpleProperty(copy, deepCopy);
		}

		public IWFProperty DeepClone()
		{
			return CreateCopy(this, true);
		}
	}

	[Serializable]
	public class WFBinaryProperty : WFSimpleProperty
	{
		/// <summary>
		/// Both constructors, including the copying one, reset this to false; it is separate from
		/// changedFlag, which SetData maintains.
		/// </summary>
		public bool Changed { get; set; } 

		public WFBinaryProperty(string id, string type, object obj, bool addbyaddrange=false) : base(id, type, obj, addbyaddrange)
		{
			Changed = false;
		}

		public WFBinaryProperty(WFBinaryProperty other, bool deepcopy)
			: base(other, deepcopy)
		{
			Changed = false;
		}

		public override void Accept(ICMVisitor visitor)
		{
			visitor.VisitWFBinaryProperty(this);
		}

		/// <summary>
		/// Picks a converter by the value's type name suffix and keeps the value's
		/// assembly-qualified tail, everything from its first comma. For example, "X.Icon, AsmA,
		/// Version=v" becomes "System.Drawing.IconConverter, AsmA, Version=v", so the converter is
		/// loaded from the value's own assembly. ConvertTo(object, Type) is then invoked by
		/// reflection to get a byte array. A missing type or method gives null.
		/// </summary>
		private byte[] ConvertImageToBytes(object data)
		{
			Type ObjType = data.GetType();
			string converterType = ObjType.AssemblyQualifiedName;
			if (ObjType.ToString().EndsWith(".Icon"))	converterType = "System.Drawing.IconConverter"+converterType.Substring(converterType.IndexOf(','));
			else if (ObjType.ToString().EndsWith(".Cursor"))	converterType = "System.Windows.Forms.CursorConverter"+converterType.Substring(converterType.IndexOf(','));
			else										converterType = "System.Drawing.ImageConverter"+converterType.Substring(converterType.IndexOf(','));
			Type converter = System.Type.GetType(converterType);
			if (converter == null) return null;
			object converterobject = Activator.CreateInstance(converter);
			if (converterobject == null) return null;
			Type[] argtypes = { typeof(object), typeof(System.Type) };
			MethodInfo convertMethod = converter.GetMethod("ConvertTo", argtypes);
			if (convertMethod != null)
			{
				object[] attr = { data, typeof(byte[]) };
				object result = convertMethod.Invoke(converterobject, attr);
				return result as byte[];
			}
			return null;
		}

		/// <summary>
		/// Reads RawFormat.Guid by reflection and compares its string against five fixed GUIDs,
		/// mapped in order to Bitmap, EMF, GIF, JPEG and PNG.
		/// </summary>
		private enmBinaryType GetBinaryType(object data)
		{
			Type ObjType = data.GetType();
			System.Reflection.PropertyInfo RawFormatProperty = ObjType.GetProperty("RawFormat");
			// Any missing step in the RawFormat lookup yields Other instead of throwing.
			if (RawFormatProperty == null) return enmBinaryType.Other;
			object RawFormatObj = RawFormatProperty.GetValue(data, null);
			if (RawFormatObj == null) return enmBinaryType.Other;
			Type RawFormatType = RawFormatObj.GetType();
			System.Reflection.PropertyInfo GuidProperty = RawFormatType.GetProperty("Guid");
			if (GuidProperty == null) return enmBinaryType.Other;
			object GuidObj = GuidProperty.GetValue(RawFormatObj, null);
			if (GuidObj == null) return enmBinaryType.Other;
			string GuidStr = GuidObj.ToString();
			if (GuidStr.Equals(new Guid("b96b3cab-0728-11d3-9d7b-0000f81ef32e").ToString())) return enmBinaryType.Bitmap;
			if (GuidStr.Equals(new Guid("b96b3cb0-0728-11d3-9d7b-0000f81ef32e").ToString())) return enmBinaryType.EMF;
			if (GuidStr.Equals(new Guid("b96b3cae-0728-11d3-9d7b-0000f81ef32e").ToString())) return enmBinaryType.GIF;
			if (GuidStr.Equals(new Guid("b96b3caf-0728-11d3-9d7b-0000f81ef32e").ToString())) return enmBinaryType.JPEG;
			if (GuidStr.Equals(new Guid("b96b3cad-0728-11d3-9d7b-0000f81ef32e").ToString())) return enmBinaryType.PNG;
			return enmBinaryType.Other;
		}

		public BinaryData ExtractBinaryData()
		{
			// Returns null when there is no value, and for streams whose ID extension maps to
			// Other or Binary.
			if (_Obj == null) return null;
			BinaryData ret = new BinaryData();
			// Streams are recognized by the _Type string rather than the runtime value, and their
			// kind comes from FilenameExtensionToBinaryType applied to the ID.
			if (_Type.StartsWith("System.IO.MemoryStream, "))
			{
				enmBinaryType BinType = BinaryResourceHelper.FilenameExtensionToBinaryType(_ID);
				if ((BinType == enmBinaryType.Other) || (BinType == enmBinaryType.Binary)) return null;
				Stream inputstream = _Obj as Stream;
				if (inputstream == null) return null;
				byte[] data = new byte[inputstream.Length];
				// The stream is read from its start, and the result is not checked, so a partial
				// read leaves trailing zero bytes.
				inputstream.Position = 0;
				inputstream.Read(data, 0, (int)inputstream.Length);
				ret.DataType = BinType;
				ret.Data= data;
				return ret;
			}
			string type = _Obj.GetType().ToString();
			// A byte array is returned as the held array itself, not a copy, so changes to Data
			// reach the property's value.
			if (type.EndsWith("System.Byte[]"))
			{
				ret.DataType = enmBinaryType.Binary;
				ret.Data= (byte[])_Obj;
				return ret;
			}
			// An image list stream is serialized with BinaryFormatter into a memory stream, and
			// that stream's buffer becomes Data.
			if (type.EndsWith("System.Windows.Forms.ImageListStreamer"))
			{
				ret.DataType = enmBinaryType.ImageStream;
				MemoryStream ms = new MemoryStream();
				BinaryFormatter ser = new BinaryFormatter();
				ser.Serialize(ms, _Obj);
				ms.Close();
				ret.Data= ms.GetBuffer();
				return ret;
			}
			// Every other value is classified by type name suffix and converted through
			// ConvertImageToBytes, so Data is null when no converter type or ConvertTo method is
			// found.
			if (type.EndsWith(".Icon"))				ret.DataType = enmBinaryType.Icon; 
			else if (type.EndsWith(".Cursor"))		ret.DataType = enmBinaryType.Cursor;
			else if (type.EndsWith(".Bitmap"))		ret.DataType = enmBinaryType.Bitmap;
			else									ret.DataType = enmBinaryType.Other;
			ret.Data= ConvertImageToBytes(_Obj);
			// Bitmaps are refined to their real encoding via RawFormat, so a PNG-backed bitmap
			// reports PNG; other formats become Other.
			if (ret.DataType == enmBinaryType.Bitmap) ret.DataType = GetBinaryType(_Obj);
			return ret;
		}

		/// <summary>
		/// Replaces the value with one of the same kind as the current value. A byte array is
		/// stored directly, a MemoryStream is rebuilt from the bytes, and anything else goes
		/// through its TypeDescriptor converter; null bytes leave the value unchanged. The new
		/// stream is left positioned after the written bytes, and ExtractBinaryData rewinds it
		/// before reading.
		/// </summary>
		public void SetBinaryData(byte[] bindata)
		{
			string type = _Obj.GetType().ToString();
			if (bindata == null) return;
			if (type.EndsWith("System.Byte[]"))
			{
				_Obj = bindata;
				return;
			}
			if (type.Equals("System.IO.MemoryStream"))
			{
				MemoryStream ms = new MemoryStream();
				ms.Write(bindata, 0, bindata.Length);
				ms.Flush();
				_Obj = ms;
				return;
			}
			_Obj = ConvertImageFromBytes(bindata, _Obj);
		}

		/// <summary>
		/// Any conversion failure is swallowed and the old object returned, so bytes that cannot be
		/// converted leave the value unchanged instead of throwing.
		/// </summary>
		private object ConvertImageFromBytes(object data, object typereference)
		{
			try
			{
				TypeConverter converter = TypeDescriptor.GetConverter(typereference.GetType());
				if (converter == null) return typereference;
				return converter.ConvertFrom(data);
			}
			catch { }
			return typereference;
		}

// This is some code to implement my own conversion of binary data. In the end,
// it was not functional because the Resx Writer could not be forced to use V2 framework
// data representation. 
		private void SetBinaryData2(byte[] bindata)
		{
			// Rebuilds the value through the resx round trip in OriginalFramework mode, which
			// keeps the current value's full assembly-qualified type in the data element.
			_Obj = GenerateBinaryData(bindata, _Obj);
		}

		/// <summary>
		/// Selects how GenerateDataElementLine writes the data element's type. OriginalFramework
		/// keeps the full assembly-qualified name, CurrentFramework swaps in the version of the
		/// assembly defining string, and ByteArray declares the data as a byte array.
		/// </summary>
		private enum CopyMode
		{
			OriginalFramework,
			CurrentFramework,
			ByteArray
		}

		/// <summary>
		/// Classifies values the same way as ExtractBinaryData. Icons, cursors and bitmaps are
		/// written into an in-memory resx whose data element is rewritten to declare a byte array,
		/// then read back as byte[]. Any exception, or a result that is not a byte[], yields null.
		/// </summary>
		private BinaryData ExtractBinaryData2()
		{
			if (_Obj == null) return null;
			BinaryData ret = new BinaryData();
			if (_Type.StartsWith("System.IO.MemoryStream, "))
			{
				enmBinaryType BinType = BinaryResourceHelper.FilenameExtensionToBinaryType(_ID);
				if ((BinType == enmBinaryType.Other) || (BinType == enmBinaryType.Binary)) return null;
				Stream inputstream = _Obj as Stream;
				if (inputstream == null) return null;
				byte[] data = new byte[inputstream.Length];
				inputstream.Read(data, 0, (int)inputstream.Length);
				ret.DataType = BinType;
				ret.Data= data;
				return ret;
			}
			string type = _Obj.GetType().ToString();
			if (type.EndsWith("System.Byte[]"))
			{
				ret.DataType = enmBinaryType.Binary;
				ret.Data= (byte[])_Obj;
				return ret;
			}
			if (type.EndsWith("System.Windows.Forms.ImageListStreamer"))
			{
				ret.DataType = enmBinaryType.ImageStream;
				MemoryStream ms = new MemoryStream();
				BinaryFormatter ser = new BinaryFormatter();
				ser.Serialize(ms, _Obj);
				ms.Close();
				ret.Data= ms.GetBuffer();
				return ret;
			}
			if (type.EndsWith(".Icon"))				ret.DataType = enmBinaryType.Icon; 
			else if (type.EndsWith(".Cursor"))		ret.DataType = enmBinaryType.Cursor;
			else if (type.EndsWith(".Bitmap"))		ret.DataType = enmBinaryType.Bitmap;
			else									ret.DataType = enmBinaryType.Other;
			StreamReader resxreader=null;
			StreamWriter resxwriter=null;
			ResXResourceWriter resourcewriter = null;
			ResXResourceReader resourcereader=null;
			try
			{
				MemoryStream outstream = new MemoryStream();
				resourcewriter = new ResXResourceWriter(outstream);
				resourcewriter.AddResource("MyData", _Obj);
				resourcewriter.Generate();
				outstream.Seek(0, SeekOrigin.Begin);
				resxreader = new StreamReader(outstream);
				MemoryStream resxoutputstream = new MemoryStream();
				resxwriter = new StreamWriter(resxoutputstream);
				CopyResxStream(resxreader, resxwriter, _Obj, CopyMode.ByteArray);
				resxoutputstream.Flush();
				resxoutputstream.Seek(0, SeekOrigin.Begin);
				resourcereader = new ResXResourceReader(resxoutputstream);
				IDictionaryEnumerator dict1enum= resourcereader.GetEnumerator();
				dict1enum.MoveNext();
				ret.Data= dict1enum.Value as byte[];
				if (ret.Data == null) return null;
			}
			catch (Exception ex)
			{
				ex.ToString();
				return null;
			}
			finally
			{
				// Every reader and writer that was opened is closed on each exit, including the
				// early null return, before a full collection is forced.
				if (resourcewriter != null) resourcewriter.Close();
				if (resxreader != null) resxreader.Close();
				if (resourcereader != null) resourcereader.Close();
				if (resxwriter != null) resxwriter.Close();
				GC.Collect();
			}
			// Bitmaps are refined by rebuilding the bytes under the CurrentFramework type name and
			// comparing the image's RawFormat GUID with the same five values GetBinaryType uses.
			if (ret.DataType == enmBinaryType.Bitmap)
			{
				object NewImageObj = GenerateBinaryData(ret.Data, _Obj, CopyMode.CurrentFramework);
				Image NewImage = NewImageObj as Image;
		        if (NewImage.RawFormat.Guid == (new Guid("b96b3cab-0728-11d3-9d7b-0000f81ef32e"))) ret.DataType = enmBinaryType.Bitmap;
		        else if (NewImage.RawFormat.Guid == (new Guid("b96b3cb0-0728-11d3-9d7b-0000f81ef32e"))) ret.DataType = enmBinaryType.EMF;
		        else if (NewImage.RawFormat.Guid == (new Guid("b96b3cae-0728-11d3-9d7b-0000f81ef32e"))) ret.DataType = enmBinaryType.GIF;
		        else if (NewImage.RawFormat.Guid == (new Guid("b96b3caf-0728-11d3-9d7b-0000f81ef32e"))) ret.DataType = enmBinaryType.JPEG;
	            else if (NewImage.RawFormat.Guid == (new Guid("b96b3cad-0728-11d3-9d7b-0000f81ef32e"))) ret.DataType = enmBinaryType.PNG;
				else ret.DataType = enmBinaryType.Other;
			}
			return ret;
		}

		/// <summary>
		/// A held byte array is returned as-is unless ByteArray mode is chosen, and a MemoryStream
		/// is refilled from the bytes. Anything else is written into a resx as bytes, its data
		/// element is retyped to the original object's type, and the ResX reader rebuilds that type
		/// from the stored bytes.
		/// </summary>
		private object GenerateBinaryData(byte[] bindata, object originalobj, CopyMode copymode)
		{
			string type = originalobj.GetType().ToString();
			if (bindata == null) return null;
			if (type.EndsWith("System.Byte[]")) if (copymode != CopyMode.ByteArray) return bindata;
			if (type.Equals("System.IO.MemoryStream"))
			{
				MemoryStream ms = new MemoryStream();
				ms.Write(bindata, 0, bindata.Length);
				ms.Flush();
				return ms;
			}
			MemoryStream outstream = new MemoryStream();
			MemoryStream resxoutputstream = new MemoryStream();
			ResXResourceWriter resourcewriter = new ResXResourceWriter(outstream);
			resourcewriter.AddResource("MyData", bindata);
			resourcewriter.Generate();
			outstream.Seek(0, SeekOrigin.Begin);
			StreamReader resxreader = new StreamReader(outstream);
			StreamWriter resxwriter = new StreamWriter(resxoutputstream);
			CopyResxStream(resxreader, resxwriter, originalobj, copymode);
			resxoutputstream.Flush();
			resxoutputstream.Seek(0, SeekOrigin.Begin);
			ResXResourceReader resourcereader = new ResXResourceReader(resxoutputstream);
			IDictionaryEnumerator dict1enum= resourcereader.GetEnumerator();
			dict1enum.MoveNext();
			return dict1enum.Value;
		}

		private object GenerateBinaryData(byte[] bindata, object originalobj)
		{
			return GenerateBinaryData(bindata, originalobj, CopyMode.OriginalFramework);
		}

		private string GenerateDataElementLine(object obj, CopyMode copymode)
		{
			string type = obj.GetType().ToString();
			// Byte-array values and ByteArray mode share one fixed element declaring
			// System.Byte[]. Its name, MyData, matches the key used when the resx is written.
			if (type.EndsWith("System.Byte[]")||(copymode==CopyMode.ByteArray)) return "        <data name=\"MyData\" type=\"System.Byte[], mscorlib\">";
			string element = "        <data name=\"MyData\" type=\"";
			string elementtype = obj.GetType().AssemblyQualifiedName;
			string typetype = elementtype.GetType().AssemblyQualifiedName;
			// Traced with a value type "A.B, A, Version=x, Culture=c, PublicKeyToken=t" where the
			// string type's assembly has version y. The name is cut before ", Version=", the
			// string assembly's " Version=y" part is appended, and the original tail from ",
			// Culture=" on is kept.
			if (copymode == CopyMode.CurrentFramework)
			{
				int pos1=typetype.IndexOf(", Version=");
				typetype=typetype.Substring(pos1+1);
				int pos2 = typetype.IndexOf(',');
				typetype=typetype.Substring(0,pos2);
				int versionpos = elementtype.IndexOf(", Version=");
				if (versionpos > 0)
				{
					element = element + elementtype.Substring(0,versionpos) + ", "+ typetype; 
					elementtype = elementtype.Substring(versionpos+1);
				    int nextpos = elementtype.IndexOf(',');
					element += elementtype.Substring(nextpos);
				}
			}
			else
			{
				element = element + elementtype; 
			}
		    // Every form except the byte-array element declares the base64 byte-array mime type,
		    // so the reader builds the declared type from the stored bytes.
		    element = element + "\" mimetype=\"application/x-microsoft.net.object.bytearray.base64\">";
			return element;
		}

		/// <summary>
		/// Copies the resx line by line and replaces only the line holding the opening MyData data
		/// element. IndexOf must be greater than 0, so that element needs at least one character
		/// before it on its line. The value lines after it are copied as written.
		/// </summary>
		private void CopyResxStream(StreamReader source, StreamWriter target, object originalobj, CopyMode copymode)
		{
			while (true)
			{
				string line = source.ReadLine();
				if (line == null) break;
				if (line.IndexOf("<data name=\"MyData\"")>0)	line = GenerateDataElementLine(originalobj, copymode);
				target.WriteLine(line);
			}
			target.Flush();
		}
	}
#pragma warning restore 660,661

}
