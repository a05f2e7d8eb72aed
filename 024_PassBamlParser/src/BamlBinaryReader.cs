/*
 * Extends BinaryReader with BAML's compact number forms: a tagged double, and an Int32 in 7-bit
 * variable-length form. A non-null writer gets a copy of every byte the double read consumes, in
 * the same form.
 */
using System.IO;

namespace Pass.BamlParser
{
    class BamlBinaryReader : BinaryReader
    {
        private const byte CompressedDoubleOne = 2;
        private const byte CompressedDoubleMinusOne = 3;
        private const byte CompressedDoubleInt32 = 4;
        private const byte CompressedDouble = 5;

        public BamlBinaryReader(Stream stream) : base(stream)
        {
        }

        /// <summary>
        /// Reads one tag byte, then 0, 4 or 8 more bytes depending on the tag.
        /// </summary>
        public virtual double ReadCompressedDouble(BinaryWriter writer)
        {
            bool w = writer != null;

            byte b = this.ReadByte();
            if (w)
                writer.Write(b);

            switch (b)
            {
                case CompressedDoubleOne:
                    return 1.0;

                case CompressedDoubleMinusOne:
                    return -1.0;

                case CompressedDoubleInt32:
                    {
                        int millionths = this.ReadInt32();
                        if (w)
                            writer.Write(millionths);

                        double millionthsDouble = (double)millionths;
                        // The Int32 counts millionths: 1500000 gives 1.5, and -250000 gives -0.25.
                        return millionthsDouble * 0.000001;
                    }
                case CompressedDouble:
                    {
                        double d = this.ReadDouble();
                        if (w)
                            writer.Write(d);

                        return d;
                    }
                default:
                    {
                        // An unknown tag consumes only its own byte and yields zero.
                        return 0.0;
                    }
            }
        }

        public int ReadCompressedInt32()
        {
            return this.Read7BitEncodedInt();
        }
    }
}
