/*
 * Reads and writes an xmlns declaration as a variable-size record: two length-prefixed strings
 * from BinaryReader and BinaryWriter, then a 16-bit count and that many 16-bit assembly ids.
 * Because the record size is measured from WriteRecordData, changing the array changes the written
 * size.
 */
using System.IO;

namespace Pass.BamlParser
{
    /// <summary>
    /// An xmlns declaration. Layout: prefix, XML namespace, a 2-byte count and that many 2-byte
    /// assembly ids.
    /// </summary>
    internal class BamlRecordXmlnsProperty : BamlRecordVariableSize
    {
        private string _prefix;
        private string _xmlNamespace;
        private short[] _assemblyIds;

        public override BamlRecordType RecordType
        {
            get { return BamlRecordType.XmlnsProperty; }
        }

        public string Prefix
        {
            get { return _prefix; }
            set { _prefix = value; }
        }

        public string XmlNamespace
        {
            get { return _xmlNamespace; }
            set { _xmlNamespace = value; }
        }

        public short[] AssemblyIds
        {
            get { return _assemblyIds; }
            set { _assemblyIds = value; }
        }

        public override void LoadRecordData(BinaryReader reader)
        {
            _prefix = reader.ReadString();
            _xmlNamespace = reader.ReadString();
            // The count fixes the array length, e.g. count 2 reads two more Int16 values.
            short count = reader.ReadInt16();
            _assemblyIds = new short[count];
            for (int i = 0; i < count; i++)
            {
                _assemblyIds[i] = reader.ReadInt16();
            }
        }

        public override void WriteRecordData(BamlBinaryWriter writer)
        {
            writer.Write(_prefix);
            writer.Write(_xmlNamespace);
            // A null array is written as count 0, so it reads back as an empty array, not null.
            short count = (short)(_assemblyIds != null ? _assemblyIds.Length : 0);
            writer.Write(count);
            for (int i = 0; i < count; i++)
            {
                writer.Write(_assemblyIds[i]);
            }
        }
    }
}
