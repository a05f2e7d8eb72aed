/*
 * Maps an XML namespace to a CLR namespace and a 16-bit assembly id.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordPIMapping : BamlRecordVariableSize
  {
    private string _clrNs;
    private string _xmlNs;
    private short _assemblyId;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.PIMapping;
      }
    }

    public override void LoadRecordData(BinaryReader reader)
    {
      // The wire order is XML namespace, CLR namespace, assembly id, which differs from the order
      // the properties are declared in; WriteRecordData follows the same order.
      XmlNamespace = reader.ReadString();
      ClrNamespace = reader.ReadString();
      AssemblyId = reader.ReadInt16();
    }
    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      writer.Write(XmlNamespace);
      writer.Write(ClrNamespace);
      writer.Write(AssemblyId);
    }

    public string ClrNamespace
    {
      get
      {
        return _clrNs;
      }
      set
      {
        _clrNs = value;
      }
    }

    public string XmlNamespace
    {
      get
      {
        return _xmlNs;
      }
      set
      {
        _xmlNs = value;
      }
    }

    public short AssemblyId
    {
      get
      {
        return _assemblyId;
      }
      set
      {
        _assemblyId = value;
      }
    }
  }
}
