using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace DnFTPExportTarget
{
  /// <summary>
  /// A translator the bundles go to: the connection the files go over, the languages the user
  /// translates into, and how the start-up script of a sent bundle reaches the user.
  /// </summary>
  public class FTPUser
  {
    public FTPUser()
    {
      Name = "";
      Connection = "";
      EMail = "";
      StartupScriptMode = StartupScriptMode.None;
      Languages = new List<Int32>();
    }

    public String Name { get; set; }
    /// <summary>The name of the user's FTPConnection.</summary>
    public String Connection { get; set; }
    public String EMail { get; set; }
    public StartupScriptMode StartupScriptMode { get; set; }
    /// <summary>The language ids the user translates into.</summary>
    public List<Int32> Languages { get; private set; }

    /// <summary>
    /// Expects the reader on a "user" start element; true at its end element.
    /// </summary>
    public bool ReadData(XmlReader reader)
    {
      String node = null;
      while (reader.Read())
      {
        switch (reader.NodeType)
        {
          case XmlNodeType.Element:
            if (reader.Name != "user")
              node = reader.Name;
            break;
          case XmlNodeType.Text:
            switch (node)
            {
              case "name": Name = reader.Value; break;
              case "connection": Connection = reader.Value; break;
              case "email": EMail = reader.Value; break;
              case "startupscript":
                {
                  Int32 mode;
                  if (Int32.TryParse(reader.Value, out mode))
                    StartupScriptMode = (StartupScriptMode)mode;
                }
                break;
              case "language":
                {
                  Int32 langid;
                  if (Int32.TryParse(reader.Value, out langid))
                    Languages.Add(langid);
                }
                break;
            }
            break;
          case XmlNodeType.EndElement:
            node = null;
            if (reader.Name == "user")
              return true;
            break;
        }
      }
      return false;
    }

    public void WriteData(XmlWriter writer)
    {
      writer.WriteStartElement("user");
      writer.WriteElementString("name", Name);
      writer.WriteElementString("connection", Connection);
      writer.WriteElementString("email", EMail);
      writer.WriteElementString("startupscript", ((Int32)StartupScriptMode).ToString());
      foreach (Int32 langid in Languages)
        writer.WriteElementString("language", langid.ToString());
      writer.WriteEndElement();
    }

    public override string ToString()
    {
      return Name;
    }
  }


  public class FTPUsers : List<FTPUser>
  {
    public String Path { get; private set; }

    /// <summary>
    /// A null path means the path of the last Load.
    /// </summary>
    internal void Save(String path)
    {
      if (path == null)
        path = Path;
      if (path == null)
        return;

      XmlWriterSettings settings = new XmlWriterSettings();
      settings.Indent = true;
      using (var writer = XmlWriter.Create(path, settings))
      {
        writer.WriteStartDocument();
        writer.WriteStartElement("psl_ftp_users");
        foreach (FTPUser user in this)
          user.WriteData(writer);
        writer.WriteEndElement();
        writer.WriteEndDocument();
      }
    }

    /// <summary>
    /// Defaults to users.dat beside connections.dat in the add-in data folder.
    /// </summary>
    internal void Load(String path)
    {
      Clear();
      if (path == null)
        path = System.IO.Path.Combine(AddInComponent.AddIn.GetDataFolder(), "users.dat");

      Path = path;
      if (!File.Exists(path))
        return;

      bool bRootFound = false;
      using (XmlTextReader reader = new XmlTextReader(path))
      {
        reader.XmlResolver = null;
        while (reader.Read())
        {
          if (reader.NodeType != XmlNodeType.Element)
            continue;
          if (reader.Name == "psl_ftp_users")
            bRootFound = true;
          else if (bRootFound && reader.Name == "user")
          {
            FTPUser user = new FTPUser();
            if (user.ReadData(reader))
              Add(user);
          }
        }
      }
    }

    internal FTPUser Find(string name)
    {
      foreach (FTPUser user in this)
      {
        if (user.Name == name)
          return user;
      }
      return null;
    }

    /// <summary>
    /// The user a file of language langid goes to: the one the file went to last time
    /// (exportInfo) while that user still translates the language; else, of the users who do
    /// (those with the very language first, then those with a compatible one), the one at
    /// dupIndex, so that several files of one export and language go to different users. Null
    /// when no user translates the language.
    /// </summary>
    internal FTPUser FindBestMatch(Int32 langid, string exportInfo, int dupIndex)
    {
      var exact = new List<FTPUser>();
      var compatible = new List<FTPUser>();
      foreach (FTPUser user in this)
      {
        if (user.Languages.Contains(langid))
          exact.Add(user);
        else if (user.Languages.Exists(id => PslLanguage.IsCompatible(id, langid)))
          compatible.Add(user);
      }
      exact.AddRange(compatible);

      if (!string.IsNullOrEmpty(exportInfo))
      {
        FTPUser last = exact.Find(user => user.Name == exportInfo);
        if (last != null)
          return last;
      }
      if (exact.Count == 0)
        return null;
      return exact[dupIndex % exact.Count];
    }
  }
}
