using System.IO;

namespace Pass.BamlParser
{
    /// <summary>
    /// A StaticResource of a deferred key, written without its own element. Layout: a flags byte
    /// (0x1: the value id is a type, 0x2: a static member, else a string id), then the 2-byte
    /// value id.
    /// </summary>
    internal class BamlRecordOptimizedStaticResource : BamlRecord
    {
        private byte _flags;
        private short _valueId;

        public override BamlRecordType RecordType
        {
            get { return BamlRecordType.OptimizedStaticResource; }
        }

        public override int RecordSize
        {
            get { return 1 + 2; }
        }

        public bool IsTypeExtension
        {
            get { return (_flags & 0x1) != 0; }
        }

        public bool IsStaticExtension
        {
            get { return (_flags & 0x2) != 0; }
        }

        public short ValueId
        {
            get { return _valueId; }
            set { _valueId = value; }
        }

        public override void LoadRecordData(BinaryReader reader)
        {
            _flags = reader.ReadByte();
            _valueId = reader.ReadInt16();
        }

        public override void WriteRecordData(BamlBinaryWriter writer)
        {
            writer.Write(_flags);
            writer.Write(_valueId);
        }
    }
}
