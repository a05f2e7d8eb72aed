using System.IO;

namespace Pass.BamlParser
{
    /// <summary>
    /// Text taken from the string table: the payload is the 2-byte string id only.
    /// </summary>
    class BamlRecordTextWithId : BamlRecordText
    {
        private short _valueId;

        public override BamlRecordType RecordType
        {
            get { return BamlRecordType.TextWithId; }
        }

        public short ValueId
        {
            get { return _valueId; }
            set { _valueId = value; }
        }

        public override void LoadRecordData(BinaryReader reader)
        {
            _valueId = reader.ReadInt16();
        }

        public override void WriteRecordData(BamlBinaryWriter writer)
        {
            writer.Write(_valueId);
        }
    }
}
