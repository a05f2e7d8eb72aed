/*
 * Describes one property of a parsed element: its kind, declaration, value, converter type, known
 * id, localizability info and the offset where it was found. ToBinary and FromBinary round-trip
 * only the offset, the declaration, the known id and the kind. The value, converter type, attached
 * flag and localizability info are not written.
 */
using System.IO;

namespace Pass.BamlParser
{
    public class Property
    {
        private PropertyDeclaration _propertyDeclaration;
        private PropertyType _propertyType;
        private object _value;
        private TypeDeclaration _converterType;
        private short _knownId;
        private LocalizabilityInfo _locInfo;


        public bool IsAttachedProperty { get; internal set; }

        public short PropertyId { get { return _knownId; } set { _knownId = value; } }

        /// <summary>
        /// Stays -1 when the one-argument constructor is used.
        /// </summary>
        private long _offSet = -1;

        public Property(PropertyType propertyType)
        {
            _propertyType = propertyType;
        }

        public Property(PropertyType propertyType, long offset)
        {
            _propertyType = propertyType;
            _offSet = offset;
        }

        public Property(PropertyType propertyType, long offset, TypeDeclaration converterType)
        {
            _propertyType = propertyType;
            _offSet = offset;
            _converterType = converterType;
        }


        public override string ToString()
        {
            // Uses an empty name when there's no declaration or its name is null, and appends the
            // value only when one is set.
            string str = "Name= " + (PropertyDeclaration != null && PropertyDeclaration.Name != null ? PropertyDeclaration.Name : string.Empty);

            if (str != null && Value != null)
                str += ", Value=" + Value.ToString();

            return str;
        }

        public LocalizabilityInfo LocalizabilityInfo
        {
            get { return _locInfo; }
            internal set { _locInfo = value; }
        }

        public PropertyDeclaration PropertyDeclaration
        {
            get
            {
                return _propertyDeclaration;
            }
            set
            {
                _propertyDeclaration = value;
            }
        }


        public PropertyType PropertyType
        {
            get
            {
                return _propertyType;
            }
            set
            {
                _propertyType = value;
            }
        }


        public TypeDeclaration ConverterType
        {
            get
            {
                return _converterType;
            }
            set
            {
                _converterType = value;
            }
        }

        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }


        public long Offset
        {
            get
            {
                return _offSet;
            }
            set
            {
                _offSet = value;
            }
        }

        public byte[] ToBinary()
        {
            MemoryStream memStream = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(memStream);
            // This field order must match FromBinary: an Int64 offset, then either the marker
            // string or four strings, then an Int16 id and one byte for the kind.
            bw.Write(_offSet);

            if (_propertyDeclaration == null)
            {
                // This literal marks a missing declaration. FromBinary compares the first string
                // it reads against it.
                bw.Write("null");
            }
            else
            {
                // A missing declaring type (x:Uid), namespace or assembly (xmlns) is written as
                // an empty string; FromBinary reads it back as missing.
                TypeDeclaration type = _propertyDeclaration.DeclaringType ?? new TypeDeclaration(string.Empty);
                bw.Write(type.Assembly ?? string.Empty);
                // The type and property names must not be null, because BinaryWriter rejects null
                // strings.
                bw.Write(type.Name);
                bw.Write(type.Namespace ?? string.Empty);
                bw.Write(_propertyDeclaration.Name);
            }

            bw.Write(_knownId);
            bw.Write((byte)_propertyType);

            bw.Flush();
            return memStream.ToArray();
        }

        /// <summary>
        /// Only FromBinary uses this constructor, and it fills every serialized field itself.
        /// </summary>
        private Property() { }

        public static Property FromBinary(byte[] data)
        {
            Property property = new Property();

            BinaryReader br = new BinaryReader(new MemoryStream(data));

            long offset = br.ReadInt64();

            string assemblyName = br.ReadString();
            // Three more strings follow only when the first one isn't the marker.
            if (assemblyName != "null")
            {
                string name = br.ReadString();
                string nameSpace = br.ReadString();
                string propertyName = br.ReadString();

                // Empty strings become null, and an empty type name means no declaring type. For
                // example, assembly "", name "Button" and namespace "" give a
                // TypeDeclaration("Button", null, null).
                TypeDeclaration type = name.Length == 0 ? null : new TypeDeclaration(name, nameSpace.Length == 0 ? null : nameSpace, assemblyName.Length == 0 ? null : assemblyName);
                property._propertyDeclaration = new PropertyDeclaration(propertyName, type);
            }

            property._knownId = br.ReadInt16();
            property._offSet = offset;
            // The byte is cast straight back to PropertyType, so the kind round-trips when its
            // value fits in a byte.
            property._propertyType = (PropertyType)br.ReadByte();

            return property;
        }
    }
}
