/*
 * Common contract for settings parts that read and write themselves through an XML text reader and
 * writer.
 */
using System.Xml;

namespace DrameLio.Contracts
{
    public interface IBaseSetup
    {
        bool Load(XmlTextReader xmlTextReader);
        bool Save(XmlTextWriter xmlTextWriter);
    }
}
