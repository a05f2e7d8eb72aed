/*
 * String-valued record of type DefAttribute that adds a 16-bit name id after the inherited string
 * value.
 */
using System.IO;


namespace Pass.BamlParser
{
	internal class BamlRecordDefAttribute : BamlRecordStringValue
	{
		private short	_nameId;

		public override BamlRecordType RecordType
		{
			get
			{
				return BamlRecordType.DefAttribute;
			}
		}

		public short NameId
		{
			get { return _nameId; }
			set { _nameId = value; }
		}

		/// <summary>
		/// Base string first, then the name id; WriteRecordData keeps that order.
		/// </summary>
		public override void LoadRecordData(BinaryReader reader)
		{
			base.LoadRecordData(reader);
			_nameId = reader.ReadInt16();
		}

		public override void WriteRecordData(BamlBinaryWriter writer)
		{
			base.WriteRecordData(writer);
			writer.Write(_nameId);
		}
	}
}
