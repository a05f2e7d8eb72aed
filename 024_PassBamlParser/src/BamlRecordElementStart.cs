/*
 * Reads and writes an element-start record of a 16-bit type id followed by one flag byte. Bit 0x1
 * of that byte maps to CreateWithTypeConverter and bit 0x2 to IsInjected.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordElementStart : BamlRecord
  {
    private short _typeId;
    private bool _createWithTypeConverter;
    private bool _isInjected;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.ElementStart;
      }
    }
    public override int RecordSize
    {
      // Fixed 3 bytes: the Int16 type id plus the flag byte.
      get { return 2 + 1; }
    }

    public short TypeId
    {
      get
      {
        return _typeId;
      }
      set
      {
        _typeId = value;
      }
    }

    public bool CreateWithTypeConverter
    {
      get
      {
        return _createWithTypeConverter;
      }
      set
      {
        _createWithTypeConverter = value;
      }
    }

    public bool IsInjected
    {
      get
      {
        return _isInjected;
      }
      set
      {
        _isInjected = value;
      }
    }

    #region IBamlRecord Members

    public override void LoadRecordData(BinaryReader reader)
    {
      _typeId = reader.ReadInt16();
      // Any flag bits other than 0x1 and 0x2 are dropped here and are written back as zero. For
      // example, a byte of 0x07 reloads as 0x03.
      byte flags = reader.ReadByte();
      _createWithTypeConverter = (flags & 0x1) != 0;
      _isInjected = (flags & 0x2) != 0;
    }
    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      writer.Write(_typeId);
      byte flagsByte = (byte)((_createWithTypeConverter ? 0x1 : 0x0) |
                              (_isInjected ? 0x2 : 0x0));
      writer.Write(flagsByte);
    }

    #endregion
  }
}
