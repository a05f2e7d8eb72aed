using System;
using System.IO;
using System.Xml.Serialization;

namespace DnFTPExportTarget
{
  /// <summary>
  /// The add-in's settings beside the connections: the folder imported bundles go to and how
  /// start-up scripts are mailed. Kept in options.xml in the add-in data folder.
  /// </summary>
  public class FTPOptions
  {
    public FTPOptions()
    {
      ImportTargetFolder = "";
      EMailFrom = "";
      EMailSubject = "Translation bundle {0}";
      EMailBody = "Please find the start-up script for the translation bundle {0} attached.";
      EMailMode = EMailMode.SMTP;
      SMTPHost = "";
      SMTPPort = 25;
      SMTPLogin = "";
      EncryptedSMTPPassword = "";
      EnableSsl = false;
      MAPIDialog = true;
    }

    public String ImportTargetFolder { get; set; }

    public String EMailFrom { get; set; }
    /// <summary>The subject of a script's mail; {0} is the bundle's file name.</summary>
    public String EMailSubject { get; set; }
    /// <summary>The text of a script's mail; {0} is the bundle's file name.</summary>
    public String EMailBody { get; set; }
    public EMailMode EMailMode { get; set; }

    public String SMTPHost { get; set; }
    public Int32 SMTPPort { get; set; }
    public String SMTPLogin { get; set; }
    public String EncryptedSMTPPassword { get; set; }
    public bool EnableSsl { get; set; }

    [XmlIgnore]
    public String SMTPPassword
    {
      get { return Encryption.DecryptString(EncryptedSMTPPassword, "psl"); }
      set { EncryptedSMTPPassword = Encryption.EncryptString(value, "psl"); }
    }

    /// <summary>MAPI: the mail program shows the mail before it is sent.</summary>
    public bool MAPIDialog { get; set; }

    private static string FilePath
    {
      get { return Path.Combine(AddInComponent.AddIn.GetDataFolder(), "options.xml"); }
    }

    public void Load()
    {
      if (!File.Exists(FilePath))
        return;
      FTPOptions stored;
      using (var stream = File.OpenRead(FilePath))
        stored = (FTPOptions)new XmlSerializer(typeof(FTPOptions)).Deserialize(stream);
      foreach (var property in typeof(FTPOptions).GetProperties())
      {
        if (property.CanWrite && !Attribute.IsDefined(property, typeof(XmlIgnoreAttribute)))
          property.SetValue(this, property.GetValue(stored, null), null);
      }
    }

    public void Save()
    {
      using (var stream = File.Create(FilePath))
        new XmlSerializer(typeof(FTPOptions)).Serialize(stream, this);
    }
  }
}
