/*
 * Holds one translation-memory server connection: an address, port, SSL flag, authentication mode,
 * credentials, a prompt flag and a status text. Save writes these settings as one
 * TMServerConnection element. Load reads them back from a reader positioned inside that element
 * and stops at its end tag. The password passes through DataProtector in both directions. Equality
 * and the copy constructor cover every stored setting except Status, so a copy starts with a null
 * Status. GetUri builds a Uri from the address and port, adding a scheme when the address has
 * none.
 */
using System;
using System.Xml;
using DrameLio.Contracts;

namespace DrameLio.Data;

public class GARLETORServerInfo : ISDLServerInfo, IBaseSetup
{
    /// <summary>
    /// Child element names that Load matches and Save writes. Changing one changes the file format
    /// and stops existing files from reading back.
    /// </summary>
    private const string _strAddress = "Address";
    private const string _strPort = "Port";
    private const string _strRequiredSSL = "RequiredSSL";
    private const string _strAuthentication = "Authentication";
    private const string _strUser = "User";
    private const string _strPassword = "Password";
    private const string _strPromptAgain = "PromptAgain";
    private const string _strStatus = "Status";

    /// <summary>
    /// Defaults for a new connection: plain HTTP on port 80, GARLETOR authentication, empty
    /// credentials and a status of "Not Checked". Load assigns a property only when it sees text
    /// for it, so these defaults remain for any element that is absent or empty.
    /// </summary>
    public GARLETORServerInfo()
    {
        Address = string.Empty;
        Port = 80;
        RequiredSSL = false;
        Authentication = PEServerAuthentication.GARLETOR;
        User = string.Empty;
        Password = string.Empty;
        PromptAgain = true;
        Status = "Not Checked";
    }

    /// <summary>
    /// Status is left out, so it stays null rather than taking the "Not Checked" default.
    /// </summary>
    public GARLETORServerInfo(ISDLServerInfo copy)
    {
        Address = copy.Address;
        Port = copy.Port;
        RequiredSSL = copy.RequiredSSL;
        Authentication = copy.Authentication;
        User = copy.User;
        Password = copy.Password;
        PromptAgain = copy.PromptAgain;
    }

    /// <summary>
    /// The reference check makes two nulls equal, and a single null gives false. Status is not
    /// compared.
    /// </summary>
    public static bool operator ==(GARLETORServerInfo a, GARLETORServerInfo b)
    {
        if (ReferenceEquals(a, b))
        {
            return true;
        }
        if ((a is null) || (b is null))
        {
            return false;
        }
        return a.Address == b.Address && a.Port == b.Port && a.RequiredSSL == b.RequiredSSL && a.Authentication == b.Authentication && a.User == b.User && a.Password == b.Password && a.PromptAgain == b.PromptAgain;
    }

    public static bool operator !=(GARLETORServerInfo a, GARLETORServerInfo b)
    {
        return !(a == b);
    }

    /// <summary>
    /// The runtime types must match exactly, so a subclass instance never equals a base instance
    /// even when every setting is identical.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (GetType() != obj.GetType())
        {
            return false;
        }
        var sdlserverInfo = obj as GARLETORServerInfo;
        if (sdlserverInfo is null)
        {
            return false;
        }
        return Address == sdlserverInfo.Address && Port == sdlserverInfo.Port && RequiredSSL == sdlserverInfo.RequiredSSL && Authentication == sdlserverInfo.Authentication && User == sdlserverInfo.User && Password == sdlserverInfo.Password && PromptAgain == sdlserverInfo.PromptAgain;
    }
    public string Address { get; set; }
    public int Port { get; set; }
    public bool RequiredSSL { get; set; }
    public PEServerAuthentication Authentication { get; set; }
    public string User { get; set; }
    public string Password { get; set; }

    public bool PromptAgain { get; set; }
    public string Status { get; set; }

    public Uri GetUri()
    {
        var str = Address.Trim().ToLower();
        if (!str.StartsWith("http://") && !str.StartsWith("https://"))
        {
            var scheme = string.Format("http{0}", RequiredSSL ? "s" : "");
            return new Uri(string.Format("{0}://{1}:{2}", scheme, str, Port));
        }
        return new Uri(string.Format("{0}:{1}", str, Port));
    }
    public bool Load(XmlTextReader xmlTextReader)
    {
        // This method always returns true. A non-numeric Port makes int.Parse throw, and an
        // unknown authentication name makes Enum.Parse throw; neither produces a false result.
        var flag = true;
        // Remembers the most recent element start so the text node that follows can be routed to
        // the matching property. Elements not named below are ignored.
        var elementName = string.Empty;
        while (xmlTextReader.Read())
        {
            switch (xmlTextReader.NodeType)
            {
                case XmlNodeType.Element:
                    {
                        elementName = xmlTextReader.Name;
                        break;
                    }
                case XmlNodeType.Text:
                    {
                        switch (elementName)
                        {
                            case _strAddress:
                                {
                                    Address = xmlTextReader.Value;
                                    break;
                                }
                            case _strPort:
                                {
                                    Port = int.Parse(xmlTextReader.Value);
                                    break;
                                }
                            case _strRequiredSSL:
                                {
                                    // Only the exact text "1" means true, matching what Save
                                    // writes. Anything else, including "true", reads as false.
                                    RequiredSSL = (xmlTextReader.Value == "1");
                                    break;
                                }
                            case _strAuthentication:
                                {
                                    Authentication = (PEServerAuthentication)Enum.Parse(
                                        typeof(PEServerAuthentication), xmlTextReader.Value);
                                    break;
                                }
                            case _strUser:
                                {
                                    User = xmlTextReader.Value;
                                    break;
                                }
                            case _strPassword:
                                {
                                    // Reverses the DataProtector.EncryptData call in Save, so the
                                    // file holds only the protected form of the password.
                                    Password = DataProtector.DecryptData(xmlTextReader.Value);
                                    break;
                                }
                            case _strPromptAgain:
                                {
                                    PromptAgain = (xmlTextReader.Value == "1");
                                    break;
                                }
                        }
                        break;
                    }
            }
            // Stops at the connection's own end tag. This leaves the caller's reader there, ready
            // to move on to the next connection.
            if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("TMServerConnection"))
            {
                break;
            }
        }
        return flag;
    }
    /// <summary>
    /// User and Password are written only for GARLETOR authentication. For other modes they load back as
    /// empty strings, so a save-and-load round trip can change equality.
    /// </summary>
    public bool Save(XmlTextWriter xmlTextWriter)
    {
        var flag = true;
        // Status is not written, so after a load it returns to its "Not Checked" default.
        xmlTextWriter.WriteStartElement("TMServerConnection");
        xmlTextWriter.WriteElementString(_strAddress, Address);
        // Values are written as text that Load can parse back: Port in decimal, booleans as "1" or
        // "0", and the authentication mode by its enum name.
        xmlTextWriter.WriteElementString(_strPort, Port.ToString());
        xmlTextWriter.WriteElementString(_strRequiredSSL, RequiredSSL ? "1" : "0");
        xmlTextWriter.WriteElementString(_strAuthentication, Enum.GetName(typeof(PEServerAuthentication), Authentication));
        if (Authentication == PEServerAuthentication.GARLETOR)
        {
            xmlTextWriter.WriteElementString(_strUser, User);
            xmlTextWriter.WriteElementString(_strPassword, DataProtector.EncryptData(Password));
        }
        xmlTextWriter.WriteElementString(_strPromptAgain, PromptAgain ? "1" : "0");
        xmlTextWriter.WriteEndElement();
        return flag;
    }
}
