/*
 * Reads and writes one key-type record: a 16-bit type id, a flag byte, a 32-bit value position and
 * two Boolean bytes. LoadRecordData reports the number of bytes it consumed as RecordSize.
 * WriteRecordData notes where the value position lands in the output so that spot can be patched
 * after the record is written.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordDefAttributeKeyType : BamlRecord, IValuePositionRecord
  {
    /// <summary>
    /// Reports 3 until LoadRecordData replaces it with the bytes it actually read, which is 9 for
    /// that layout (2+1+4+1+1). Writing never changes it.
    /// </summary>
    private int _recordSize = 3;
    private short _typeId;
    private bool _createWithTypeConverter;
    private bool _isInjected;
    /// <summary>
    /// The two shared flags have no properties. LoadRecordData fills them and WriteRecordData
    /// writes them back unchanged.
    /// </summary>
    private bool _shared;
    private bool _sharedSet;
    private int _valuePos;

    /// <summary>
    /// Offset in the output stream of the 4-byte value position written by the most recent
    /// WriteRecordData call.
    /// </summary>
    private int _valuePositionPosition;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.DefAttributeKeyType;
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

    public int ValuePosition
    {
      get
      {
        return _valuePos;
      }
      set
      {
        _valuePos = value;
      }
    }

    public int ValuePositionPosition
    {
      get
      {
        return _valuePositionPosition;
      }
      set
      {
        _valuePositionPosition = value;
      }
    }


    #region IBamlRecord Members

    public override void LoadRecordData(BinaryReader reader)
    {
      int pos = (int)reader.BaseStream.Position;
      _typeId = reader.ReadInt16();
      byte flags = reader.ReadByte();
      // Only bits 0x1 and 0x2 are kept, so any other bits in the flag byte come back as zero when
      // the record is written.
      _createWithTypeConverter = (flags & 0x1) != 0;
      _isInjected = (flags & 0x2) != 0;
      _valuePos = reader.ReadInt32();
      _shared = reader.ReadBoolean();
      _sharedSet = reader.ReadBoolean();
      int postPos = (int)reader.BaseStream.Position;
      _recordSize = postPos - pos;
    }
    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      writer.Write(_typeId);
      byte flagsByte = (byte)((_createWithTypeConverter ? 0x1 : 0x0) |
                              (_isInjected ? 0x2 : 0x0));
      writer.Write(flagsByte);

      // Taken before the placeholder is written, so the offset points at exactly the 4 bytes that
      // the later fixup overwrites.
      _valuePositionPosition = (int)writer.Seek(0, SeekOrigin.Current);
      // this one has to be written with a placeholder, since
      // the position gets changed later on by a fixup
      writer.Write(_valuePos);
      writer.Write(_shared);
      writer.Write(_sharedSet);
    }

    public override int RecordSize
    {
      get { return _recordSize; }
    }

    #endregion
  }
}
