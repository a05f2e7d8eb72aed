/*
 * Stores a routed event as a 16-bit attribute id plus the string held in the inherited Value.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordRoutedEvent : BamlRecordStringValue
  {
    private short _attributeId;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.RoutedEvent;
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
      // Does not call the base load or write; the attribute id comes first and the string follows.
      _attributeId = reader.ReadInt16();
      Value = reader.ReadString();
    }

    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      writer.Write(_attributeId);
      writer.Write(Value);
    }

    #endregion
  }
}
