/*
 * Fixed-size record whose whole payload is one 32-bit connection id.
 */
using System.IO;

namespace Pass.BamlParser
{
	internal class BamlRecordConnectionId : BamlRecord
	{
		private	int	_connectionId;
		public int ConnectionId
		{
			get	{ return _connectionId; }
			set	{ _connectionId = value; }
		}

		public override void LoadRecordData(BinaryReader reader)
		{
			_connectionId = reader.ReadInt32();
		}

		public override void WriteRecordData(BamlBinaryWriter writer)
		{
			writer.Write(_connectionId);
		}

		/// <summary>
		/// Four bytes, the size of the single Int32 read and written here; only the getter is
		/// overridden, so setting it runs the base setter, which does nothing.
		/// </summary>
		public override int RecordSize
		{
			get	{ return 4; }
		}

		public override BamlRecordType RecordType
		{
			get
			{
				return BamlRecordType.ConnectionId;
			}
		}
	}
}
