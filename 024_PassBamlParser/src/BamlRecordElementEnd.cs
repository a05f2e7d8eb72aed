/*
 * Marks the end of an element and carries no payload.
 */
namespace Pass.BamlParser
{
  class BamlRecordElementEnd : BamlRecord
  {
    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.ElementEnd;
      }
    }
  }
}
