/*
 * Reads and writes a property set through a markup extension: attribute id, a packed 16-bit word,
 * and a value id.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordPropertyWithExtension : BamlRecord
  {
    private short _attributeId;
    private short _valueId; // ValueId or StaticResourceId
    private bool _isTypeExt;
    private bool _isStaticExt;
    private short _extensionTypeId;
    private short _num;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.PropertyWithExtension;
      }
    }

    public override int RecordSize
    {
      get { return 2 + 2 + 2; }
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
    
    public short ValueId
    {
      get
      {
        return _valueId;
      }
      set
      {
        _valueId = value;
      }
    }

    public bool IsTypeExtension
    {
      get
      {
        return _isTypeExt;
      }
      set
      {
        _isTypeExt = value;
      }
    }

    public bool IsStaticExtension
    {
      get
      {
        return _isStaticExt;
      }
      set
      {
        _isStaticExt = value;
      }
    }

    public short ExtensionTypeId
    {
      get
      {
        return _extensionTypeId;
      }
      set
      {
        _extensionTypeId = value;
      }
    }

    public short Num
    {
      get
      {
        return _num;
      }
      set
      {
        _num = value;
      }
    }

    #region IBamlRecord Members

    public override void LoadRecordData(BinaryReader reader)
    {
      _attributeId = reader.ReadInt16();
      _num = reader.ReadInt16();
      _valueId = reader.ReadInt16();
      // The low 12 bits give the extension type, 0x4000 marks a type extension and 0x2000 a static
      // one. For example, 0x6005 yields type 5 with both flags set.
      _extensionTypeId = (short)(_num & 0xFFF);
      _isTypeExt = ((_num & 0x4000) == 0x4000);
      _isStaticExt = ((_num & 0x2000) == 0x2000);
    }

    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      writer.Write(_attributeId);
      // The raw packed word is written, so changing ExtensionTypeId, IsTypeExtension or
      // IsStaticExtension without also changing Num does not change the output.
      writer.Write(_num);
      writer.Write(_valueId);
    }

    #endregion
  }
}
