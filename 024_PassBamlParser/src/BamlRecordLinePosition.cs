/*
 * Holds a line position as a 4-byte value, read as Int32 and stored as uint.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordLinePosition : BamlRecord
  {
    private uint _linePos;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.LinePosition;
      }
    }

    public override int RecordSize
    {
      get { return 4; }
    }

    public uint LinePosition
    {
      get
      {
        return _linePos;
      }
      set
      {
        _linePos = value;
      }
    }

    #region IBamlRecord Members

    public override void LoadRecordData(BinaryReader reader)
    {
      // The signed read is cast to uint; under the default unchecked context, -1 becomes
      // 4294967295 and writes back as the same four bytes.
      _linePos = (uint)reader.ReadInt32();
    }

    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      writer.Write(_linePos);
    }

    #endregion
  }
}
