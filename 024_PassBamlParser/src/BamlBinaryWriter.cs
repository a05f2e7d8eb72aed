using System.IO;

namespace Pass.BamlParser
{
    /// <summary>
    /// Writes BAML records; the counterpart of BamlBinaryReader.
    /// </summary>
    class BamlBinaryWriter : BinaryWriter
    {
        public BamlBinaryWriter(Stream stream) : base(stream)
        {
        }

        /// <summary>
        /// Seven bits per byte, low bits first, as BamlBinaryReader.ReadCompressedInt32 reads them.
        /// </summary>
        public void WriteCompressedInt32(int value)
        {
            this.Write7BitEncodedInt(value);
        }

        public static int SizeOfCompressedInt32(int value)
        {
            int size = 1;
            uint rest = (uint)value;
            while (rest >= 0x80)
            {
                rest >>= 7;
                size++;
            }
            return size;
        }
    }
}
