/*
 * String-valued record of type PresentationOptionsAttribute that adds a 16-bit name id after the
 * inherited string value.
 */
using System.IO;

namespace Pass.BamlParser
{
	internal class BamlRecordPresentaionOptionsAttribute : BamlRecordStringValue
	{
		private short	_nameId;

		public override BamlRecordType RecordType
		{
			get
			{
				return BamlRecordType.PresentationOptionsAttribute;
			}
		}

		public short NameId
		{
			get { return _nameId; }
			set { _nameId = value; }
		}

		/// <summary>
		/// Base string first, then the name id through the NameId setter; WriteRecordData writes in
		/// the same order.
		/// </summary>
		public override void LoadRecordData(BinaryReader reader)
		{
			base.LoadRecordData(reader);
			NameId = reader.ReadInt16();
		}

		public override void WriteRecordData(BamlBinaryWriter writer)
		{
			base.WriteRecordData(writer);
			writer.Write(NameId);
		}
	}
}
