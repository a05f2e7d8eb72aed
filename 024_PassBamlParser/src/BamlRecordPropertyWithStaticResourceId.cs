/*
 * Binds an attribute to a static resource by two 16-bit ids, 4 bytes in all.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordPropertyWithStaticResourceId : BamlRecord
  {
    private short _staticResourceId;
    private short _attributeId;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.PropertyWithStaticResourceId;
      }
    }

    public override int RecordSize
    {
      get { return 2 + 2; }
    }

    public short StaticResourceId
    {
      get
      {
        return _staticResourceId;
      }
      set
      {
        _staticResourceId = value;
      }
    }

    public short AttributeId
    {
      get
      {
        return _attributeId;
      }
      set
      {
        _attributeId = value;
      }
    }

    #region IBamlRecord Members

    public override void LoadRecordData(BinaryReader reader)
    {
      // Read order is attribute id then static resource id, and WriteRecordData writes them in
      // that same order.
      _attributeId = reader.ReadInt16();
      StaticResourceId = reader.ReadInt16();
    }

    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      writer.Write(_attributeId);
      writer.Write(StaticResourceId);
    }

    #endregion
  }
}
