/*
 * Sets a property to a type: the attribute id names the property and the type id the type, both
 * read and written as signed 16-bit values.
 */
using System.IO;

namespace Pass.BamlParser
{
    /// <summary>
    /// A property set to a type ({x:Type}). Layout: 2-byte attribute id, 2-byte type id.
    /// </summary>
    internal class BamlRecordPropertyTypeReference : BamlRecord
    {
        private short _attributeId;
        private short _typeId;

        public override BamlRecordType RecordType
        {
            get { return BamlRecordType.PropertyTypeReference; }
        }

        /// <summary>
        /// Fixed at 4 bytes, the two Int16 values of the payload.
        /// </summary>
        public override int RecordSize
        {
            get { return 2 + 2; }
        }

        public short AttributeId
        {
            get { return _attributeId; }
            set { _attributeId = value; }
        }

        public short TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        /// <summary>
        /// The attribute id precedes the type id; LoadRecordData and WriteRecordData must agree on
        /// this order.
        /// </summary>
        public override void LoadRecordData(BinaryReader reader)
        {
            _attributeId = reader.ReadInt16();
            _typeId = reader.ReadInt16();
        }

        public override void WriteRecordData(BamlBinaryWriter writer)
        {
            writer.Write(_attributeId);
            writer.Write(_typeId);
        }
    }
}
