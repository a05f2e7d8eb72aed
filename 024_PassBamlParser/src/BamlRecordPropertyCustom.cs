/*
 * Reads and writes a property record whose value is stored in a binary form chosen by a serializer
 * type id. LoadRecordData reads an attribute id and a 16-bit word whose 0x4000 bit becomes
 * IsValueTypeId, then switches on the remaining id to decode the payload. Several of those ids go
 * through serializers found by reflection in an assembly the static constructor loads once.
 * WriteRecordData formats Value as en-US text and rebuilds the payload: through the same
 * serializers, as one byte for Booleans, or as a uint for enums and enum-converter ids. Id 137 has
 * its own layout built from ValueId and ValueMemberName.
 */
using System;
using System.IO;
using System.Windows.Media;
using System.Reflection;
using System.Globalization;
using System.ComponentModel;

namespace Pass.BamlParser
{
    class BamlRecordPropertyCustom : BamlRecordVariableSize
    {
        private short _attribId;
        private bool _isValueTypeId;
        private short _serializerTypeId;
        /// <summary>
        /// Raw 16-bit word read after the attribute id. After loading, it holds the serializer id
        /// with the 0x4000 bit cleared.
        /// </summary>
        private short _num;
        private object _valueObject;
        /// <summary>
        /// Reset from Value's runtime type at the start of each write whenever Value is non-null.
        /// It decides between the enum path and the per-id paths.
        /// </summary>
        private Type _valueType;
        private string _valueMemberName;
        private short _valueId;
        /// <summary>
        /// Resolved once, by the static constructor, and used by every reflection lookup below. If
        /// that load fails, the failure appears as a TypeInitializationException the first time the
        /// class is used.
        /// </summary>
        private static Assembly PresentationFramework;

        static BamlRecordPropertyCustom()
        {
            PresentationFramework = Assembly.Load(DefaultAssemblies.Singleton.PresentationFramework);
        }

        public override BamlRecordType RecordType
        {
            get
            {
                return BamlRecordType.PropertyCustom;
            }
        }

        public short AttributeId
        {
            get
            {
                return _attribId;
            }
            set
            {
                _attribId = value;
            }
        }

        public bool IsValueTypeId
        {
            get
            {
                return _isValueTypeId;
            }
            set
            {
                _isValueTypeId = value;
            }
        }

        public short SerializerTypeId
        {
            get
            {
                return _serializerTypeId;
            }
            set
            {
                _serializerTypeId = value;
            }
        }

        public object Value
        {
            get
            {
                return _valueObject;
            }
            set
            {
                _valueObject = value;
            }
        }

        public Type ValueType
        {
            get
            {
                return _valueType;
            }
            set
            {
                _valueType = value;
            }
        }

        public string ValueMemberName
        {
            get
            {
                return _valueMemberName;
            }
            set
            {
                _valueMemberName = value;
            }
        }

        public short ValueId
        {
            get
            {
                return _valueId;
            }
            set
            {
                _valueId = value;
            }
        }

        /// <summary>
        /// Each Deserialize helper looks up a public static StaticConvertCustomBinaryToObject on
        /// the named serializer type and invokes it with this record's reader. That method reads
        /// the payload from the stream, and the object it returns becomes Value.
        /// </summary>
        private object DeserializeXamlInt32Collection(BinaryReader reader)
        {
            Type type = PresentationFramework.GetType("System.Windows.Markup.XamlInt32CollectionSerializer");
            MethodInfo methodInfo = type.GetMethod("StaticConvertCustomBinaryToObject", BindingFlags.Public | BindingFlags.Static);
            return methodInfo.Invoke(null, new object[] { reader });
        }

        private object DeserializeXamlPathData(BinaryReader reader)
        {
            Type type = PresentationFramework.GetType("System.Windows.Markup.XamlPathDataSerializer");
            MethodInfo methodInfo = type.GetMethod("StaticConvertCustomBinaryToObject", BindingFlags.Public | BindingFlags.Static);
            return methodInfo.Invoke(null, new object[] { reader });
        }

        private object DeserializeXamlPoint3DCollection(BinaryReader reader)
        {
            Type type = PresentationFramework.GetType("System.Windows.Markup.XamlPoint3DCollectionSerializer");
            MethodInfo methodInfo = type.GetMethod("StaticConvertCustomBinaryToObject", BindingFlags.Public | BindingFlags.Static);
            return methodInfo.Invoke(null, new object[] { reader });
        }

        private object DeserializePointCollection(BinaryReader reader)
        {
            Type type = PresentationFramework.GetType("System.Windows.Markup.XamlPointCollectionSerializer");
            MethodInfo methodInfo = type.GetMethod("StaticConvertCustomBinaryToObject", BindingFlags.Public | BindingFlags.Static);
            return methodInfo.Invoke(null, new object[] { reader });
        }

        private object DeserializeXamlVector3DCollection(BinaryReader reader)
        {
            Type type = PresentationFramework.GetType("System.Windows.Markup.XamlVector3DCollectionSerializer");
            MethodInfo methodInfo = type.GetMethod("StaticConvertCustomBinaryToObject", BindingFlags.Public | BindingFlags.Static);
            return methodInfo.Invoke(null, new object[] { reader });
        }

        /// <summary>
        /// Builds the full type name by prefixing System.Windows.Markup to serializer and resolves
        /// it in the loaded assembly. The method either returns true or throws; it never returns
        /// false.
        /// </summary>
        private bool ConvertToCustomBinary(String serializer, BinaryWriter writer, String value)
        {
            Type type = PresentationFramework.GetType("System.Windows.Markup." + serializer);
            // Passing true accepts a non-public parameterless constructor.
            // ConvertStringToCustomBinary writes the payload itself and returns whether it
            // succeeded; a value it cannot write fails the record rather than leave it without a payload.
            Object obj = Activator.CreateInstance(type, true);
            MethodInfo methodInfo = type.GetMethod("ConvertStringToCustomBinary", BindingFlags.Public | BindingFlags.Instance);
            if (!(bool) methodInfo.Invoke(obj, new object[] { writer, value}))
                throw new NotSupportedException(serializer + " cannot write \"" + value + "\".");
            return true;
        }

        /// <summary>
        /// Example: a word of 0x4089 sets IsValueTypeId and leaves serializer id 0x89, which is
        /// 137. That id then reads a ValueId and, because the flag is set, a member name.
        /// </summary>
        public override void LoadRecordData(BinaryReader reader)
        {
            _attribId = reader.ReadInt16();
            _num = reader.ReadInt16();
            _isValueTypeId = ((_num & 0x4000) == 0x4000);
            if (_isValueTypeId)
            {
                // Clearing the flag before the switch makes flagged and unflagged forms of an id
                // reach the same case.
                _num &= ~0x4000;
            }
            _serializerTypeId = _num;

            switch (_serializerTypeId)
            {
                case 744:
                    // For id 744 the brush decodes itself from the reader. On write, the same id
                    // goes through XamlBrushSerializer.
                    _valueObject = SolidColorBrush.DeserializeFrom(reader);
                    break;
                case 745:
                    _valueObject = this.DeserializeXamlInt32Collection(reader);
                    break;
                case 746:
                    _valueObject = this.DeserializeXamlPathData(reader);
                    break;
                case 747:
                    _valueObject = this.DeserializeXamlPoint3DCollection(reader);
                    break;
                case 748:
                    _valueObject = this.DeserializePointCollection(reader);
                    break;
                case 752:
                    _valueObject = this.DeserializeXamlVector3DCollection(reader);
                    break;
                case 195:   // EnumConverter
                    // The enum's value as 4 bytes, kept as its number's text.
                    _valueObject = reader.ReadUInt32().ToString(CultureInfo.InvariantCulture);
                    break;
                case 46:
                    // One byte. Only 0x01 reads as true and any other value reads as false. A
                    // Boolean Value is written back as 0 or 1.
                    Byte b = reader.ReadByte();
                    _valueObject = (b == 0x01);
                    break;
                case 137:   // DynamicResourceBindingInfo
                    _valueId = reader.ReadInt16();
                    // The member name is present only when the 0x4000 bit was set. WriteRecordData
                    // sets that bit again exactly when ValueMemberName is non-null, so the two
                    // sides agree.
                    if (_isValueTypeId)
                    {
                        _valueMemberName = reader.ReadString();
                    }
                    break;
                // These ids, and any id not listed, read nothing beyond the serializer id and
                // leave Value unchanged from before the call.
                case 749:   // ArrayExtensionBinaryInfo
                case 750:   // TypeReferenceBinaryInfo
                case 751:   // FontFamilyBinaryInfo
                default:
                    break;
            }
        }

        /// <summary>
        /// The layout is attribute id, serializer id, then payload, which is the order
        /// LoadRecordData reads.
        /// </summary>
        public override void WriteRecordData(BamlBinaryWriter writer)
        {
            // A fixed culture makes Value's text, and the uint parsed back from it, independent of
            // the machine's current culture.
            CultureInfo providerName = new CultureInfo("en-us");

            writer.Seek(0, SeekOrigin.Current);
            writer.Write(_attribId);

            // With a null Value, whatever ValueType was last set stays in force for the choice
            // below.
            if (Value != null)
                ValueType = Value.GetType();

            // Example: with ValueMemberName set, id 137 is written as 0x4089, followed by ValueId
            // and then the name. Without a name, it is written as 137 followed by ValueId only.
            if (_serializerTypeId == 137) { // DynamicResourceBindingInfo
                if (_valueMemberName != null)
                {
                    writer.Write((short)(_serializerTypeId | 0x4000));
                }
                else
                {
                    writer.Write(_serializerTypeId);
                }
                writer.Write(ValueId);
                
                if(_valueMemberName != null) {
                    writer.Write(_valueMemberName);
                }
            }
            else
            {
                // Every branch below rebuilds the payload from this text. A null Value formats as
                // an empty string.
                string strValue = String.Format(providerName, "{0}", Value);
                writer.Write(_serializerTypeId);
                bool converted = false;

                // Enum-typed values always take the else branch, whatever the serializer id. Every
                // other type is checked for Boolean first and then matched on id.
                if (ValueType == null || !ValueType.IsEnum)
                {
                    // Example: Value true formats as "True", converts back to a bool and then to
                    // the byte 1, which is the form case 46 reads.
                    if (ValueType == typeof(Boolean))
                    {
                        Object o = TypeDescriptor.GetConverter(typeof(bool)).ConvertFromString(strValue);
                        writer.Write((byte)Convert.ChangeType(o, typeof(byte), providerName));
                        converted = true;
                        // Each branch returns right after writing, so at most one payload follows
                        // the serializer id. An id that matches no branch gets no payload at all.
                        return;
                    }
                    if (_serializerTypeId == 744 /*XamlBrushSerializer.TypeId*/) {
                        converted = ConvertToCustomBinary("XamlBrushSerializer", writer, strValue);
                        return;
                    }
                    if (_serializerTypeId == 747 /*XamlPoint3DCollectionSerializer.TypeId*/) {
                        converted = ConvertToCustomBinary("XamlPoint3DCollectionSerializer", writer, strValue);
                        return;
                    }
                    if (_serializerTypeId == 752) /*XamlVector3DCollectionSerializer*/ {
                        converted = ConvertToCustomBinary("XamlVector3DCollectionSerializer", writer, strValue);
                        return;
                    }
                    if (_serializerTypeId == 748 /*XamlPointCollectionSerializer.TypeId*/) {
                        converted = ConvertToCustomBinary("XamlPointCollectionSerializer", writer, strValue);
                        return;
                    }
                    if (_serializerTypeId == 745 /*XamlInt32CollectionSerializer.TypeId*/) {
                        converted = ConvertToCustomBinary("XamlInt32CollectionSerializer", writer, strValue);
                        return;
                    }
                    if (_serializerTypeId == 746 /*XamlPathDataSerializer.TypeId*/) {
                        converted = ConvertToCustomBinary("XamlPathDataSerializer", writer, strValue);
                        return;
                    }
                    // Mirrors the load side, which keeps this id's value as the decimal text of a
                    // uint, so the text parses straight back. Text that is not a valid uint makes
                    // Parse throw.
                    if (_serializerTypeId == 195 /*EnumConverter*/) {
                        writer.Write(uint.Parse(strValue, providerName));
                        return;
                    }
                }
                else
                {
                    // Enum text such as "A, B" is split on commas. Each trimmed name is looked up
                    // case-insensitively as a public static field, and the raw constant values are
                    // added together; names worth 1 and 4 give 5.
                    uint valueUint = 0;
                    foreach (String value in strValue.Split(','))
                    {
                        FieldInfo fieldInfo = ValueType.GetField(value.Trim(), BindingFlags.IgnoreCase | BindingFlags.Static | BindingFlags.Public);
                        if (fieldInfo != null)
                        {
                            object v = fieldInfo.GetRawConstantValue();
                            // A negative constant cannot convert to uint, so ChangeType throws
                            // OverflowException.
                            valueUint += (uint)Convert.ChangeType(v, typeof(uint), providerName);
                            converted = true;
                        }
                        else {
                            // if one of them is not found, we cannot convert this into binary format
                            converted = false;
                            break;
                        }

                    }
                    // Only a full match writes the summed uint. An unresolved name, or an empty
                    // string whose single empty part matches no field, leaves nothing after the
                    // serializer id.
                    if (converted)
                    {
                        writer.Write(valueUint);

                    }
                }
            }
        }
    }
}
