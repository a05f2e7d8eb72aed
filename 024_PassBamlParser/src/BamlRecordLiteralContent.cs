/*
 * Extends the base string record with two trailing 32-bit values. Load reads and discards them,
 * and write always emits zeros in their place.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordLiteralContent : BamlRecordStringValue
  {
    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.LiteralContent;
      }
    }

    public override void LoadRecordData(BinaryReader reader)
    {
      base.LoadRecordData(reader);
      reader.ReadInt32();
      reader.ReadInt32();
    }

    public override void  WriteRecordData(BamlBinaryWriter writer)
    {
      base.WriteRecordData(writer);
      writer.Write(0);
      writer.Write(0);
    }
  }
}
