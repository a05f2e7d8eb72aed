/*
 * Fixed-size record whose payload is one 16-bit type id.
 */
using System.IO;

namespace Pass.BamlParser
{
	internal class BamlRecordConstructorParameterType : BamlRecord
	{
		private short	_typeId;
		/// <summary>
		/// Two bytes, matching the Int16 that LoadRecordData reads and WriteRecordData writes; the
		/// getter alone is overridden, so the base no-op setter still applies.
		/// </summary>
		public override int RecordSize
		{
			get	{ return 2; }
		}

		public override BamlRecordType RecordType
		{
			get
			{
				return BamlRecordType.ConstructorParameterType;
			}
		}

		public short TypeId
		{
			get { return _typeId; }
			set { _typeId = value; }
		}

		public override void LoadRecordData(BinaryReader reader)
		{
			_typeId = reader.ReadInt16();
		}

		public override void WriteRecordData(BamlBinaryWriter writer)
		{
			writer.Write(_typeId);
		}
	}
}
