/*
 * Adds one string-table entry: a 16-bit id paired with its string.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordStringInfo : BamlRecordVariableSize
  {
    private short _stringId;
    private string _value;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.StringInfo;
      }
    }

    public short StringId
    {
      get
      {
        return _stringId;
      }
      set
      {
        _stringId = value;
      }
    }

    public string Value
    {
      get
      {
        return _value;
      }
      set
      {
        _value = value;
      }
    }

    #region IBamlRecord Members

    public override void LoadRecordData(BinaryReader reader)
    {
      // The id is read before the string, the same order WriteRecordData uses.
      _stringId = reader.ReadInt16();
      _value = reader.ReadString();
    }

    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      writer.Write(_stringId);
      writer.Write(_value);
    }

    #endregion
  }
}
