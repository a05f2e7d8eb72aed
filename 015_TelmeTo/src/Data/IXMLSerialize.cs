/*
 * Contract by which XMLArchive reads and writes an object's XML.
 */
namespace TelmeTo.Data
{
	public interface IXMLSerialize
	{
		void SerializeAttributes( XMLArchive ar );

		void SerializeData( XMLArchive ar );

		bool ReadXmlChildElement( string name, XMLArchive ar );
	}
}
