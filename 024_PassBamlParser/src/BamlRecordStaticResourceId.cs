/*
 * Refers to a static resource by a single 16-bit id.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordStaticResourceId : BamlRecord
  {
    private short _staticResourceId;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.StaticResourceId;
      }
    }

    public override int RecordSize
    {
      // Fixed at 2 bytes, exactly the one Int16 that both methods read and write.
      get { return 2; }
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

    #region IBamlRecord Members

    public override void LoadRecordData(BinaryReader reader)
    {
      _staticResourceId = reader.ReadInt16();
    }

    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      writer.Write(_staticResourceId);
    }

    #endregion
  }
}
