/*
 * Keyed record holding a 16-bit value id, a 32-bit value position and two boolean flags, and
 * remembering where in the output the position was written.
 */
using System.IO;

namespace Pass.BamlParser
{
	internal class BamlRecordDefAttributeKeyString : BamlRecordStringValue, IValuePositionRecord
	{
		private	short	_valueId;
		private	int		_valuePos;
		private	int		_valuePositionPosition;
		private	bool	_shared;
		private	bool	_sharedSet;

		public override BamlRecordType RecordType
		{
			get
			{
				return BamlRecordType.DefAttributeKeyString;
			}
		}

		public short ValueId
		{
			get	{ return _valueId; }
			set	{ _valueId = value;	}
		}

		public int ValuePosition
		{
			get	{ return _valuePos;	}
			set	{ _valuePos = value; }
		}

		public int ValuePositionPosition
		{
			get	{ return _valuePositionPosition; }
			set	{ _valuePositionPosition = value; }
		}

		/// <summary>
		/// Payload is value id, value position, then the two flags in that order, one byte each.
		/// </summary>
		public override void LoadRecordData(BinaryReader reader)
		{
			_valueId = reader.ReadInt16();
			_valuePos = reader.ReadInt32();
			_shared = reader.ReadBoolean();
			_sharedSet = reader.ReadBoolean();
		}

		public override void WriteRecordData(BamlBinaryWriter writer)
		{
			writer.Write(_valueId);
			// Seek with offset 0 from Current returns the offset without moving the stream, so
			// ValuePositionPosition marks where the 4-byte value position begins.
			ValuePositionPosition = (int)writer.Seek(0, SeekOrigin.Current);
			writer.Write(_valuePos);
			writer.Write(_shared);
			writer.Write(_sharedSet);
		}	
	}
}
