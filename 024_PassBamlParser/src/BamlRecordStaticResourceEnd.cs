namespace Pass.BamlParser
{
  /// <summary>
  /// Closes a static resource and carries no data beyond its record type.
  /// </summary>
  class BamlRecordStaticResourceEnd : BamlRecord
  {
    public override BamlRecordType RecordType
    {
      get
      {
        return BamlRecordType.StaticResourceEnd;
      }
    }
  }
}
