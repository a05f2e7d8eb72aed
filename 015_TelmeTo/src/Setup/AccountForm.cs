/*
 * Dialog that edits one AccountSettings object in place: SetData fills the boxes, and OK runs
 * GetData, writing back only when all fields are filled and the server text parses as a URI.
 */
using System;
using System.Windows.Forms;
using TelmeTo.Data;
using TelmeTo.Properties;

namespace TelmeTo.Setup
{
  // Modification of account properties
  public partial class AccountForm : Form
  {
    AccountSettings _Account;
    
    public AccountForm(AccountSettings account)
    {
      InitializeComponent();
      _Account = account;
      SetData();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      if (!GetData())
        return;

      // On failure DialogResult is left unset, so the dialog stays open with the entered text.
      DialogResult = DialogResult.OK;
    }
    
    private void SetData()
    {
      txtServer.Text = (_Account.ServerURI == null ? "" : _Account.ServerURI.ToString());
      txtLogin.Text = _Account.UserName;
      txtPassword.Text = _Account.Password;
    }

    private bool GetData()
    {
      if (String.IsNullOrWhiteSpace(txtServer.Text) || String.IsNullOrWhiteSpace(txtLogin.Text) || String.IsNullOrWhiteSpace(txtPassword.Text))
      {
        MessageBox.Show(Resources.strAccountEnterData);
        return false;
      }
      try
      {
        // Text without a scheme, such as a bare host name, makes the Uri constructor throw
        // UriFormatException before any field is assigned.
        _Account.ServerURI = new Uri(txtServer.Text);
        _Account.UserName = txtLogin.Text;
        _Account.Password = txtPassword.Text;
      }
      catch (UriFormatException)
      {
        MessageBox.Show(string.Format(Resources.strAccountInvalidURI, txtServer.Text));
        return false;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
        return false;
      }
      return true;
    }
  }
}
