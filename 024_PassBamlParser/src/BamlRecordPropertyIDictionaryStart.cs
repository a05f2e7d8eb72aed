/*
 * Fixed-size record opening a dictionary property, carrying one 16-bit attribute id.
 */
using System.IO;

namespace Pass.BamlParser
{
	internal class BamlRecordPropertyIDictionaryStart : BamlRecord
	{
		private short	_attributeId;
		public override BamlRecordType RecordType
		{
			get
			{
				return BamlRecordType.PropertyDictionaryStart;
			}
		}

		/// <summary>
		/// Two bytes, the Int16 attribute id read and written below; the getter alone is
		/// overridden, so the base no-op setter remains.
		/// </summary>
		public override int RecordSize
		{
			get	{ return 2; }
		}

		public short AttributeId
		{
			get { return _attributeId; }
			set { _attributeId = value; }
		}

		public override void LoadRecordData(BinaryReader reader)
		{
			_attributeId = reader.ReadInt16();
		}

		public override void WriteRecordData(BamlBinaryWriter writer)
		{
			writer.Write(_attributeId);
		}
	}
}
