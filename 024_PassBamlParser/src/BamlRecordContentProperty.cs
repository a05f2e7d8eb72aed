/*
 * Fixed-size record whose payload is one 16-bit attribute id.
 */
using System.IO;

namespace Pass.BamlParser
{
	internal class BamlRecordContentProperty : BamlRecord
	{
		private short	_attributeId;

		/// <summary>
		/// Two bytes, matching the Int16 attribute id; the getter alone is overridden, so setting
		/// it runs the base no-op setter.
		/// </summary>
		public override int RecordSize
		{
			get	{ return 2; }
		}

		public override BamlRecordType RecordType
		{
			get
			{
				return BamlRecordType.ContentProperty;
			}
		}

		public override void LoadRecordData(BinaryReader reader)
		{
			_attributeId = reader.ReadInt16();
		}

		public override void WriteRecordData(BamlBinaryWriter writer)
		{
			writer.Write(_attributeId);
		}

		public short AttributeId
		{
			get { return _attributeId; }
			set { _attributeId = value; }
		}
	}
}
