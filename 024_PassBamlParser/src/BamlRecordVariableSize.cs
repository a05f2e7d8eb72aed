using System.IO;

namespace Pass.BamlParser
{
    /// <summary>
    /// Base class of the records whose payload length varies. On disk the type byte is followed by
    /// the record size as a 7-bit encoded int, counted from the size field itself to the end of the
    /// payload, so a reader can skip what it does not know.
    /// </summary>
    internal class BamlRecordVariableSize : BamlRecord
    {
        private int _recordSize;

        public override int RecordSize
        {
            get { return _recordSize; }
            set { _recordSize = value; }
        }

        public override bool LoadRecordSize(BamlBinaryReader reader)
        {
            _recordSize = reader.ReadCompressedInt32();
            return true;
        }

        /// <summary>
        /// The payload is written once to measure it and then again behind its size, so positions
        /// a record notes while writing (IValuePositionRecord) are those of the real stream.
        /// </summary>
        public override void Write(BamlBinaryWriter writer)
        {
            if (writer == null)
            {
                return;
            }

            MemoryStream measure = new MemoryStream();
            WriteRecordData(new BamlBinaryWriter(measure));
            int dataSize = (int)measure.Length;
            int sizeOfSize = 1;
            while (BamlBinaryWriter.SizeOfCompressedInt32(dataSize + sizeOfSize) > sizeOfSize)
            {
                sizeOfSize++;
            }
            _recordSize = dataSize + sizeOfSize;

            writer.Write((byte)RecordType);
            writer.WriteCompressedInt32(_recordSize);
            WriteRecordData(writer);
        }
    }
}
