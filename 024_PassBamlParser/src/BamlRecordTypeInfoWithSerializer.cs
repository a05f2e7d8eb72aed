/*
 * Extends the type declaration record by a serializer type id written after the base payload.
 * Since the base is variable-size, Write measures WriteRecordData, so the two extra bytes count in
 * the record size.
 */
using System.IO;

namespace Pass.BamlParser
{
    /// <summary>
    /// A type declaration followed by the 2-byte type id of its serializer.
    /// </summary>
    internal class BamlRecordTypeInfoWithSerializer : BamlRecordTypeInfo
    {
        private short _serializerTypeId;

        public override BamlRecordType RecordType
        {
            get { return BamlRecordType.TypeSerializerInfo; }
        }

        public short SerializerTypeId
        {
            get { return _serializerTypeId; }
            set { _serializerTypeId = value; }
        }

        public override void LoadRecordData(BinaryReader reader)
        {
            // The base fields and the type name come first; the serializer id follows them.
            base.LoadRecordData(reader);
            _serializerTypeId = reader.ReadInt16();
        }

        public override void WriteRecordData(BamlBinaryWriter writer)
        {
            base.WriteRecordData(writer);
            writer.Write(_serializerTypeId);
        }
    }
}
