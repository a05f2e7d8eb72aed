/*
 * Holds raw bytes together with the enmBinaryType kind assigned to them.
 */
using TelneRo.ReflectionHelper;

namespace TelneRo.WFControlModel
{
	public class BinaryData
	{
		public enmBinaryType DataType;
		public byte[] Data;
	}
}
