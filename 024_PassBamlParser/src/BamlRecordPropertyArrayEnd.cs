/*
 * Payload-less record: writing it emits only its PropertyArrayEnd type byte.
 */
namespace Pass.BamlParser
{
	internal class BamlRecordPropertyArrayEnd : BamlRecord
	{
		public override BamlRecordType RecordType
		{
			get
			{
				return BamlRecordType.PropertyArrayEnd;
			}
		}
	}
}
