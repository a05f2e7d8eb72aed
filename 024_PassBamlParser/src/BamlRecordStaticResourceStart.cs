/*
 * Reads and writes a static-resource-start record: a 16-bit type id followed by a flag byte.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordStaticResourceStart : BamlRecord
  {
    private short _typeId;
    private bool _createWithTypeConverter;
    private bool _isInjected;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.StaticResourceStart;
      }
    }
    public override int RecordSize
    {
      // Fixed 3 bytes: the Int16 type id plus one flag byte.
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
      byte flags = reader.ReadByte();
      // Bit 0x1 sets CreateWithTypeConverter and bit 0x2 sets IsInjected. Other bits are lost, and
      // WriteRecordData rebuilds the byte from just these two flags.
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
