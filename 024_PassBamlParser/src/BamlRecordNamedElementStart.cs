/*
 * Reads and writes a named element start: a 16-bit type id followed by a length-prefixed runtime
 * name.
 */
using System.IO;
using System.Text;

namespace Pass.BamlParser
{
  class BamlRecordNamedElementStart : BamlRecord
  {
    private short _typeId;
    private string _runtimeName;

    public override int RecordSize
    {
      // A null name is sized as empty. For example, "Btn" counts 2 for the type id, 3 UTF-8 bytes,
      // and whatever SizeOfCompressedInt32(3) returns for the length prefix.
      get { return 2 + GetStringSize(_runtimeName ?? string.Empty); }
    }

    private static int GetStringSize(string value)
    {
      int byteCount = Encoding.UTF8.GetByteCount(value);
      return BamlBinaryWriter.SizeOfCompressedInt32(byteCount) + byteCount;
    }

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.NamedElementStart;
      }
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

    public string RuntimeName
    {
      get
      {
        return _runtimeName;
      }
      set
      {
        _runtimeName = value;
      }
    }

    #region IBamlRecord Members

    public override void LoadRecordData(BinaryReader reader)
    {
      TypeId = reader.ReadInt16();
      _runtimeName = reader.ReadString();
    }

    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      writer.Write(TypeId);
      writer.Write(_runtimeName);
    }

    #endregion
  }
}
