/*
 * Keeps the list of server connections and persists it to one file, SDLTMServerConfig.xfg, in a
 * given data directory. Load replaces the contents by handing each TMServerConnection element to
 * GARLETORServerInfo.Load. Save writes every entry back under a versioned TMServerConnections
 * root. The lookups compare an entry's Address exactly against a host name and return the first
 * match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using DrameLio.Contracts;

namespace DrameLio.Data;

public class GARLETORServerInfoList : List<ISDLServerInfo>, ICloneable
{
    /// <summary>
    /// The version attribute read by the last Load. It is 0 when the attribute is missing, because
    /// Convert.ToInt32 maps null to 0.
    /// </summary>
    private int _readFileVersion;

    private string CreateFilePath(string dataPath)
    {
        return Path.Combine(dataPath, "SDLTMServerConfig.xfg");
    }

    /// <summary>
    /// Only the host part of the TM's URI is compared, so scheme and port play no part. The
    /// comparison is ordinal and case-sensitive. A URI that cannot be parsed makes the Uri
    /// constructor throw.
    /// </summary>
    public ISDLServerInfo GetServerInfo(ISetupTranslationMemory setupTM)
    {
        var uri = new Uri(setupTM.Uri);
        foreach (var item in this)
        {
            if (!item.Address.Equals(uri.Host))
            {
                continue;
            }
            return item;
        }
        return null;
    }

    /// <summary>
    /// A null or empty host throws; an unknown host returns null.
    /// </summary>
    public ISDLServerInfo GetServerInfo(string host)
    {
        if (string.IsNullOrEmpty(host))
        {
            throw new ArgumentNullException("GetServerInfo: Server Address is null");
        }
        foreach (var item in this)
        {
            if (!item.Address.Equals(host))
            {
                continue;
            }
            return item;
        }
        return null;
    }

    /// <summary>
    /// Uses the same exact match as GetServerInfo(string), and likewise throws for a null or empty
    /// host.
    /// </summary>
    public bool Exists(string host)
    {
        if (string.IsNullOrEmpty(host))
        {
            throw new ArgumentNullException("Exists: Server Address is null");
        }
        foreach (var item in this)
        {
            if (!item.Address.Equals(host))
            {
                continue;
            }
            return true;
        }
        return false;
    }

    public bool Load(string path)
    {
        var flag = true;
        var str = CreateFilePath(path);
        // A missing file is not an error. The method returns true and keeps the current entries,
        // because Clear runs only after this check.
        if (!File.Exists(str))
        {
            return flag;
        }
        Clear();
        XmlTextReader xmlTextReader = null;
        try
        {
            try
            {
                // XmlResolver is set to null, so the reader resolves no external resources such as
                // DTDs.
                xmlTextReader = new XmlTextReader(str)
                {
                    XmlResolver = null
                };
                while (xmlTextReader.Read())
                {
                    var nodeType = xmlTextReader.NodeType;
                    if (nodeType == XmlNodeType.Element)
                    {
                        switch (xmlTextReader.Name)
                        {
                            case "TMServerConnections":
                                _readFileVersion = Convert.ToInt32(xmlTextReader.GetAttribute("version"));
                                break;
                            case "TMServerConnection":
                                // The child Load consumes everything up to this connection's end
                                // tag, so the outer loop resumes after it.
                                var item = new GARLETORServerInfo();
                                item.Load(xmlTextReader);
                                Add(item);
                                break;
                        }
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.EndElement &&
                        xmlTextReader.Name.Equals("TMServerConnections"))
                    {
                        break;
                    }
                }
            }
            catch (XmlException)
            {
                // Malformed XML gives false, and any entries read before the error stay in the
                // list. Other exceptions, such as a bad Port value, propagate; the finally block
                // still closes the reader.
                flag = false;
            }
        }
        finally
        {
            xmlTextReader?.Close();
        }
        return flag;
    }

    public bool Save(string path)
    {
        var flag = true;
        var str = CreateFilePath(path);
        XmlTextWriter xmlTextWriter = null;
        try
        {
            // A null encoding makes the writer use UTF-8. Any existing file is overwritten.
            xmlTextWriter = new XmlTextWriter(str, null)
            {
                Formatting = Formatting.Indented
            };
            xmlTextWriter.WriteStartElement("TMServerConnections");
            xmlTextWriter.WriteAttributeString("version", PConstants.ServerConfigFileVersion.ToString());
            foreach (var item in this)
            {
                item.Save(xmlTextWriter);
            }
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.Flush();
        }
        catch (Exception)
        {
            // Any failure while writing is reported as false instead of being thrown.
            flag = false;
        }
        finally
        {
            xmlTextWriter?.Close();
        }
        return flag;
    }

    /// <summary>
    /// Deep copy of every connection. Status is not carried over (see the GARLETORServerInfo copy
    /// constructor).
    /// </summary>
    public object Clone()
    {
        var sdlserverInfoList = new GARLETORServerInfoList();
        foreach (var item in this)
        {
            // Each entry becomes a GARLETORServerInfo through its copy constructor, whatever
            // ISDLServerInfo type it was before.
            sdlserverInfoList.Add(new GARLETORServerInfo(item));
        }
        return sdlserverInfoList;
    }
}
