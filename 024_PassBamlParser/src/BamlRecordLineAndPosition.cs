/*
 * Holds the source line and column of the element that follows it in a BAML stream, read and
 * written as two unsigned 32-bit values.
 */
using System.IO;

namespace Pass.BamlParser
{
    /// <summary>
    /// Debug information: 4-byte line number, 4-byte line position.
    /// </summary>
    internal class BamlRecordLineAndPosition : BamlRecord
    {
        private uint _lineNumber;
        private uint _linePosition;

        public override BamlRecordType RecordType
        {
            get { return BamlRecordType.LineNumberAndPosition; }
        }

        /// <summary>
        /// Fixed at 8 bytes, the two UInt32 values that LoadRecordData reads and WriteRecordData
        /// writes.
        /// </summary>
        public override int RecordSize
        {
            get { return 4 + 4; }
        }

        public uint LineNumber
        {
            get { return _lineNumber; }
            set { _lineNumber = value; }
        }

        public uint LinePosition
        {
            get { return _linePosition; }
            set { _linePosition = value; }
        }

        /// <summary>
        /// The line number comes first, then the position; reading and writing must keep this order
        /// for a stream to round-trip.
        /// </summary>
        public override void LoadRecordData(BinaryReader reader)
        {
            _lineNumber = reader.ReadUInt32();
            _linePosition = reader.ReadUInt32();
        }

        public override void WriteRecordData(BamlBinaryWriter writer)
        {
            writer.Write(_lineNumber);
            writer.Write(_linePosition);
        }
    }
}
