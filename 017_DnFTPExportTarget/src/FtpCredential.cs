/*
 * Stores FTP connection settings and saves them to an XML file or loads them back from it.
 * FTPCredential keeps an address, port and user, and holds the password only in encrypted form,
 * encrypting on set and decrypting on get. FTPConnection pairs a login credential with a proxy
 * credential and writes or reads one "connection" element whose child names match on both sides.
 * FTPConnections is the list of connections: Load reads them under a "psl_ftp_connections" root
 * and remembers the path, Save writes them back there, and Find and AddUnique look connections up
 * by Name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace DnFTPExportTarget
{
  public class FTPCredential
  {
    public string Address { get; set; }
    public Int32 Port;
    public string User { get; set; }
    public string EncryptedPassword { get; set; }

    /// <summary>
    /// Only EncryptedPassword is stored; each get decrypts it again, and each set replaces the
    /// stored ciphertext.
    /// </summary>
    public string Password
    {
      get
      {
        return Encryption.DecryptString(EncryptedPassword, "psl");
      }
      set
      {
        EncryptedPassword = Encryption.EncryptString(value, "psl");
      }
    }

    public FTPCredential()
    {
      Address = "";
      Port = 0;
      User = "";
      EncryptedPassword = "";
    }

    /// <summary>
    /// Copies the encrypted password as it is, so nothing is decrypted on the way.
    /// </summary>
    public void CopyTo(FTPCredential cr)
    {
      cr.Address = this.Address;
      cr.Port = this.Port;
      cr.User = this.User;
      cr.EncryptedPassword = this.EncryptedPassword;
    }
  }


  public class FTPConnection
  {
    /// <summary>
    /// Login and Proxy are created by their field initializers, which run before this body, so
    /// setting their ports here is safe from null.
    /// </summary>
    public FTPConnection()
    {
      Name = "";
      AnonymousConnection = false;
      ProxyConnection = false;
      RemoteFolder = "";
      Login.Port = 21;
      Proxy.Port = 8080;
    }

    public void CopyTo(FTPConnection conn)
    {
      conn.Name = this.Name;
      this.Login.CopyTo(conn.Login);
      conn.AnonymousConnection = this.AnonymousConnection;
      conn.ProxyConnection = this.ProxyConnection;
      this.Proxy.CopyTo(conn.Proxy);
      conn.RemoteFolder = this.RemoteFolder;
    }

    /// <summary>
    /// Expects the reader on a "connection" start element; returns true at its end tag, or false if
    /// the document ends first, in which case the caller drops the connection.
    /// </summary>
    public bool ReadData(XmlReader reader)
    {
      String node = null;
      while (reader.Read())
      {
        switch (reader.NodeType)
        {
          case XmlNodeType.Element:
            // The child element's name is kept so that the next text node can be routed to it; an
            // empty element has no text node and leaves its field unchanged.
            if (reader.Name != "connection")
              node = reader.Name;
            break;
          case XmlNodeType.Text:
            {
              if (!String.IsNullOrEmpty(node))
              {
                switch (node)
                {
                  case "name": Name = reader.Value; break;
                  case "login.anonymous":
                    // Only the exact text "yes" counts as true; any other value, "Yes" included,
                    // gives false.
                    AnonymousConnection = (reader.Value == "yes");
                    break;
                  case "login.address":
                    Login.Address = reader.Value;
                    break;
                  case "login.port":
                    // TryParse writes 0 to the port when the text isn't a number, replacing the
                    // default 21 or 8080.
                    Int32.TryParse(reader.Value, out Login.Port);
                    break;
                  case "login.user":
                    Login.User = reader.Value;
                    break;
                  case "login.password":
                    // The stored password is ciphertext, so it goes into EncryptedPassword and is
                    // not decrypted here.
                    Login.EncryptedPassword = reader.Value;
                    break;
                  case "proxy.connect":
                    ProxyConnection = (reader.Value == "yes");
                    break;
                  case "proxy.address":
                    Proxy.Address = reader.Value;
                    break;
                  case "proxy.port":
                    Int32.TryParse(reader.Value, out Proxy.Port);
                    break;
                  case "proxy.user":
                    Proxy.User = reader.Value;
                    break;
                  case "proxy.password":
                    Proxy.EncryptedPassword = reader.Value;
                    break;
                  case "remotefolder":
                    RemoteFolder = reader.Value;
                    break;
                }

              }
            }
            break;
          case XmlNodeType.EndElement:
            {
              // Each closing child tag clears the routing name, so whitespace text between
              // elements is ignored.
              node = null;
              if (reader.Name == "connection")
                return true;
            }
            break;
        }
      }
      return false;
    }

    /// <summary>
    /// Element names must match the cases in ReadData; passwords are written in their stored
    /// encrypted form.
    /// </summary>
    public void WriteData(XmlWriter writer)
    {
      writer.WriteStartElement("connection");
      writer.WriteElementString("name", Name);
      writer.WriteElementString(
        "login.anonymous",
        AnonymousConnection ? "yes" : "no");
      writer.WriteElementString("login.address", Login.Address);
      writer.WriteElementString("login.port", Login.Port.ToString());
      writer.WriteElementString("login.user", Login.User);
      writer.WriteElementString("login.password", Login.EncryptedPassword);
      writer.WriteElementString(
        "proxy.connect",
        ProxyConnection ? "yes" : "no");
      writer.WriteElementString("proxy.address", Proxy.Address);
      writer.WriteElementString("proxy.port", Proxy.Port.ToString());
      writer.WriteElementString("proxy.user", Proxy.User);
      writer.WriteElementString("proxy.password", Proxy.EncryptedPassword);
      writer.WriteElementString("remotefolder", RemoteFolder);
      writer.WriteEndElement();
    }

    public String Name { get; set; }
    public bool AnonymousConnection { get; set; }

    public FTPCredential Login = new FTPCredential();

    public bool ProxyConnection { get; set; }
    public FTPCredential Proxy = new FTPCredential();

    public String RemoteFolder { get; set; }

    public override string ToString()
    {
      return Name;
    }
  }


  public class FTPConnections : List<FTPConnection>
  {
    public String Path { get; private set; }

    internal void Save(String path)
    {
      // A null path falls back to the path recorded by the last Load; if Load was never called,
      // nothing is written.
      if (path == null)
        path = Path;
      if (path == null)
        return;

      XmlWriterSettings settings = new XmlWriterSettings();
      settings.Indent = true;
      using (var writer = XmlWriter.Create(path, settings))
      {
        writer.WriteStartDocument();
        writer.WriteStartElement("psl_ftp_connections");
        foreach (FTPConnection conn in this)
          conn.WriteData(writer);
        writer.WriteEndElement();
        writer.WriteEndDocument();

        writer.Close();
      }
    }

    internal void Load(String path)
    {
      // The list is cleared first, so a missing file leaves it empty while the path is still kept
      // for a later Save.
      Clear();

      if (path == null)
        path = AddInComponent.AddIn.GetDataFolder() + @"\connections.dat";

      Path = path;
      if (!File.Exists(path))
        return;

      bool bRootFound = false;
      using (XmlTextReader reader = new XmlTextReader(path))
      {
        // With no resolver, external entities and DTD references in the file are not fetched.
        reader.XmlResolver = null;
        FTPConnection conn = null;
        while (reader.Read())
        {
          XmlNodeType type = reader.NodeType;
          if (type == XmlNodeType.Element)
          {
            if (reader.Name == "psl_ftp_connections")
              bRootFound = true;
            else if (bRootFound && reader.Name == "connection")
            {
              conn = new FTPConnection();
              // ReadData reads up to and including the connection's end tag, so this loop
              // continues with the next sibling.
              if (conn.ReadData(reader))
                Add(conn);
            }
          }
        }
      }
    }

    internal FTPConnection Find(string name)
    {
      foreach (FTPConnection conn in this)
      {
        // The match is exact and case-sensitive, and the first connection found wins.
        if (conn.Name == name)
          return conn;
      }
      return null;
    }

    /// <summary>
    /// A connection with the same Name is replaced at its current position; otherwise the new one
    /// is appended at the end.
    /// </summary>
    internal void AddUnique(FTPConnection conn)
    {
      for (int i = 0; i < Count; ++i)
      {
        FTPConnection conn2 = this[i];
        if (conn2.Name == conn.Name)
        {
          this[i] = conn;
          return;
        }
      }
      this.Add(conn);
    }
  }
}
