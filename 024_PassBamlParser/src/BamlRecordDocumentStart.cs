/*
 * Holds the document-start header fields and moves them in the order LoadAsync, MaxAsyncRecords,
 * IsDebugBaml. Load and write must keep that order in step.
 */
using System.IO;

namespace Pass.BamlParser
{
  class BamlRecordDocumentStart : BamlRecord
  {
    private bool _debug;
    private int _maxAsyncRecords;
    private bool _loadAsync;

    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.DocumentStart;
      }
    }

    public override int RecordSize
    {
      // 6 bytes: a Boolean byte, a 32-bit MaxAsyncRecords and a second Boolean byte, the same
      // fields LoadRecordData reads.
      get { return 3 + 2 + 1; }
    }

    public bool IsDebugBaml
    {
      get
      {
        return _debug;
      }
      set
      {
        _debug = value;
      }
    }

    public int MaxAsyncRecords
    {
      get
      {
        return _maxAsyncRecords;
      }
      set
      {
        _maxAsyncRecords = value;
      }
    }

    public bool LoadAsync
    {
      get
      {
        return _loadAsync;
      }
      set
      {
        _loadAsync = value;
      }
    }

    #region IBamlRecord Members

    public override void LoadRecordData(BinaryReader reader)
    {
      LoadAsync = reader.ReadBoolean();
      MaxAsyncRecords = reader.ReadInt32();
      IsDebugBaml = reader.ReadBoolean();
    }

    public override void WriteRecordData(BamlBinaryWriter writer)
    {
      writer.Write(LoadAsync);
      writer.Write(MaxAsyncRecords);
      writer.Write(IsDebugBaml);
    }

    #endregion
  }
}
