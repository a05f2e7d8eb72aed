/*
 * Links an attribute to an entry in a string table by two 16-bit ids, for a fixed 4 bytes.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordPropertyStringReference : BamlRecord
  {
    private short _stringId;
    private short _attribId;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.PropertyStringReference;
      }
    }

    public override int RecordSize
    {
      get { return 2 + 2; }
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

    public short AttributeId
    {
      get
      {
        return _attribId;
      }
      set
      {
        _attribId = value;
      }
    }

    #region IBamlRecord Members

    public override void LoadRecordData(BinaryReader reader)
    {
      // The wire order is attribute id then string id. WriteRecordData must keep the same order,
      // even though the properties are declared the other way round.
      _attribId = reader.ReadInt16();
      _stringId = reader.ReadInt16();
    }

    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      writer.Write(_attribId);
      writer.Write(_stringId);
    }

    #endregion
  }
}
