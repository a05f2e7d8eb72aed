using System.IO;


namespace Pass.BamlParser
{
	// Remains a base class for all records, which use a single string
	// for their value, e.g. def attribute.
	// Mainly used to read the string. There're still some properties left,
	// which need to be overriden by the parent class.
	// 
	internal class BamlRecordStringValue : BamlRecordVariableSize
	{
		private string _value;
		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		/// <summary>
		/// The payload is one length-prefixed string. Subclasses that add fields must read and
		/// write them in the same order.
		/// </summary>
		public override void LoadRecordData(BinaryReader reader)
		{
			_value = reader.ReadString();
		}

		public override void WriteRecordData(BamlBinaryWriter writer)
		{
			writer.Write(_value);
		}
	}

}
