using System.IO;

namespace Pass.BamlParser
{
	// Serves as a base class for all BAML records. It contains the 
	// common stuff like the record type, etc.
	// 
	internal abstract class BamlRecord
	{
		/// <summary>
		/// Links to the following record, forming a singly linked chain.
		/// </summary>
		private BamlRecord _next;
		private int _offset;
		public BamlRecord Next
		{
			get { return _next; }
			set { _next = value; }
		}

		public virtual BamlRecordType RecordType
		{
			get
			{
				return BamlRecordType.Unknown;
			}
		}

		public virtual void LoadRecordData(BinaryReader reader)
		{
		}

		/// <summary>
		/// Writes the one-byte record type before the payload. A null writer writes nothing.
		/// </summary>
		public virtual void Write(BamlBinaryWriter writer)
		{
			if (writer != null)
			{
				writer.Write((byte)RecordType);
				WriteRecordData(writer);
			}
		}

		public virtual void WriteRecordData(BamlBinaryWriter writer)
		{
		}

		public virtual bool LoadRecordSize(BamlBinaryReader reader)
		{
			return true;
		}

		/// <summary>
		/// Zero unless a subclass has a fixed payload size. The setter discards values.
		/// </summary>
		public virtual int RecordSize
		{
			get { return 0; }
			set { }
		}

		public int Offset
		{
			get { return _offset; }
			set { _offset = value; }
		}
	}
}
