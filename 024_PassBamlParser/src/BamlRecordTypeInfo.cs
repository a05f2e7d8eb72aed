using System.IO;

namespace Pass.BamlParser
{
    /// <summary>
    /// Declares a type by id. Layout: 2-byte type id, 2-byte assembly id whose top four bits are
    /// flags, then the length-prefixed full type name.
    /// </summary>
    internal class BamlRecordTypeInfo : BamlRecordVariableSize
    {
        private short _typeId;
        private short _assemblyIdAndFlags;
        private string _typeFullName;

        public override BamlRecordType RecordType
        {
            get { return BamlRecordType.TypeInfo; }
        }

        public short TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        /// <summary>
        /// The assembly id without the flag bits.
        /// </summary>
        public short AssemblyId
        {
            get { return (short)(_assemblyIdAndFlags & 0x0FFF); }
            set { _assemblyIdAndFlags = (short)((_assemblyIdAndFlags & ~0x0FFF) | (value & 0x0FFF)); }
        }

        public string TypeFullName
        {
            get { return _typeFullName; }
            set { _typeFullName = value; }
        }

        public override void LoadRecordData(BinaryReader reader)
        {
            _typeId = reader.ReadInt16();
            _assemblyIdAndFlags = reader.ReadInt16();
            _typeFullName = reader.ReadString();
        }

        public override void WriteRecordData(BamlBinaryWriter writer)
        {
            writer.Write(_typeId);
            writer.Write(_assemblyIdAndFlags);
            writer.Write(_typeFullName);
        }
    }
}
