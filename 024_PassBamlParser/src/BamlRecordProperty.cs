/*
 * String-valued record of type Property that puts a 16-bit attribute id ahead of its string value.
 */
using System.IO;

namespace Pass.BamlParser
{
	// This is a string property.
	// It's value is needed 
	//
	internal class BamlRecordProperty : BamlRecordStringValue
	{
		private	short	_attribId;

		public override BamlRecordType RecordType
		{
			get
			{
				return BamlRecordType.Property;
			}
		}

		public short AttributeId
		{
			get { return _attribId; }
			set { _attribId = value; }
		}

		/// <summary>
		/// The id comes before the string, the reverse of the subclasses that call the base load
		/// first, so base is not called here; WriteRecordData mirrors this order.
		/// </summary>
		public override void LoadRecordData(BinaryReader reader)
		{
			_attribId = reader.ReadInt16();
			Value = reader.ReadString();
		}

		public override void WriteRecordData(BamlBinaryWriter writer)
		{
			writer.Write(_attribId);
			writer.Write(Value);
		}
	}
}
