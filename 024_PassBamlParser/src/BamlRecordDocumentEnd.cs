/*
 * Marks the end of the document and carries no payload.
 */
namespace Pass.BamlParser
{
  class BamlRecordDocumentEnd : BamlRecord
  {
    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.DocumentEnd;
      }
    }
  }
}
