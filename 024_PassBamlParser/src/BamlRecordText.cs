/*
 * Plain text record that uses the base string layout unchanged.
 */
namespace Pass.BamlParser
{
  class BamlRecordText : BamlRecordStringValue
  {
    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.Text;
      }
    }
  }
}
