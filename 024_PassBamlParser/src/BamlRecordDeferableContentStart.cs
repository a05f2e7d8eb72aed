using System.IO;

namespace Pass.BamlParser
{
    /// <summary>
    /// Starts the deferred content of a dictionary: the keys, then their values. The 4-byte size
    /// counts the bytes from the end of this record to the end of the values.
    /// </summary>
    internal class BamlRecordDeferableContentStart : BamlRecord
    {
        private int _contentSize;

        public override BamlRecordType RecordType
        {
            get { return BamlRecordType.DeferableContentStart; }
        }

        public override int RecordSize
        {
            get { return 4; }
        }

        public int ContentSize
        {
            get { return _contentSize; }
            set { _contentSize = value; }
        }

        public override void LoadRecordData(BinaryReader reader)
        {
            _contentSize = reader.ReadInt32();
        }

        public override void WriteRecordData(BamlBinaryWriter writer)
        {
            writer.Write(_contentSize);
        }
    }
}
