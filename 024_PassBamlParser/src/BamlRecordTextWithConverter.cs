/*
 * Text record with a 16-bit converter type id appended after the inherited string.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordTextWithConverter : BamlRecordText
  {
    private short _converterTypeId;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.TextWithConverter;
      }
    }

    public override void LoadRecordData(BinaryReader reader)
    {
      base.LoadRecordData(reader);
      // Reads the base string first, so the converter id is always the final field;
      // WriteRecordData writes them in the same order.
      _converterTypeId = reader.ReadInt16();
    }

    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      base.WriteRecordData(writer);
      writer.Write(_converterTypeId);
    }

    public short ConverterTypeId
    {
      get
      {
        return _converterTypeId;
      }
      set
      {
        _converterTypeId = value;
      }
    }

  }
}
