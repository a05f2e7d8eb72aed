/*
 * A settings page that binds the sender, subject and body of an e-mail, and the choice between
 * SMTP and MAPI delivery with their settings, to an FTPOptions object through one PlDataExchange.
 * SetData must run once before GetData. Only the panel of the checked delivery mode is enabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PassLib;

namespace DnFTPExportTarget
{
  public partial class PageEMailOptions : UserControl
  {
    public PageEMailOptions()
    {
      InitializeComponent();
    }

    internal void SetData(FTPOptions options)
    {
      // A second call is refused because the bindings to the options are already registered.
      if (_dx != null)
        throw new Exception("PageEMailOptions.SetData can only be called once");

      _dx = new PlDataExchange();
      _Options = options;

      _dx.AddItem(txtFrom,      _Options, "EMailFrom");
      _dx.AddItem(txtSubject,   _Options, "EMailSubject");
      _dx.AddItem(txtBody,      _Options, "EMailBody");

      _dx.AddItem(radioSMTP, _Options, "EMailMode");
      _dx.AddItem(txtSMTPHost, _Options, "SMTPHost");
      _dx.AddItem(txtSMTPPort, _Options, "SMTPPort");
      _dx.AddItem(txtSMTPLogin, _Options, "SMTPLogin");
      _dx.AddItem(txtSMTPPassword, _Options, "SMTPPassword");
      _dx.AddItem(chkEnableSsl, _Options, "EnableSsl");

      _dx.AddItem(chkMapiDialog, _Options, "MAPIDialog");

      // The counter makes DataChanged ignore the CheckedChanged events that filling the radio
      // buttons fires.
      _IgnoreNotificationCounter++;
      _dx.SetData();
      _IgnoreNotificationCounter--;

      UpdateControls();
    }

    private void UpdateControls()
    {
      panelSMTP.Enabled = radioSMTP.Checked;
      panelMapi.Enabled = radioMapi.Checked;
    }


    internal bool GetData()
    {
      // Nothing is written back unless every binding's check and the sender test pass.
      if (!_dx.CheckData())
        return false;

      // check From address
      if (string.IsNullOrWhiteSpace(txtFrom.Text))
      {
        MessageBox.Show("Please enter a sender address.");
        txtFrom.Focus();
        return false;
      }

      _dx.GetData();

      return true;
    }

    private void DataChanged(object sender, EventArgs e)
    {
      // notifications are ignored while we are writing our data
      if (_IgnoreNotificationCounter > 0)
        return;

      UpdateControls();
    }

  }
}
