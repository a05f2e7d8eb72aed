/*
 * Appends a 16-bit converter id after the base property payload. Both methods call the base first
 * so the id always comes last.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordPropertyWithConverter : BamlRecordProperty
  {
    private short _converterId;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.PropertyWithConverter;
      }
    }

    public short ConverterId
    {
      get
      {
        return _converterId;
      }
      set
      {
        _converterId = value;
      }
    }

    public override void LoadRecordData(BinaryReader reader)
    {
      base.LoadRecordData(reader);
      _converterId = reader.ReadInt16();
    }

    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      base.WriteRecordData(writer);
      writer.Write(_converterId);
    }
  }
}
