/*
 * Marks the end of a key element and carries no payload.
 */
namespace Pass.BamlParser
{
  class BamlRecordKeyElementEnd : BamlRecord
  {
    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.KeyElementEnd;
      }
    }
  }
}
