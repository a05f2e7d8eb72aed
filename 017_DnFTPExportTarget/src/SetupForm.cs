/*
 * Edits FTP connections, users and e-mail options, loading all three stores when the form is built
 * and saving them only from OK. One connection and one user are shown at a time through
 * PlDataExchange binders that copy values between controls and the object. Before another item is
 * shown, the shown one's fields are written back, and a connection whose fields fail to read keeps
 * its selection. _bSwitching makes the selection handlers ignore list changes the code makes
 * itself. OK writes back the shown connection, user and e-mail page, then saves all three stores.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassLib;

using DnFTPExportTarget.Properties;

namespace DnFTPExportTarget
{
  /// <summary>
  /// The add-in's setup: the FTP connections, the users (translators) with their connection,
  /// languages and start-up script, and the e-mail options. OK stores connections.dat, users.dat
  /// and options.xml in the add-in data folder.
  /// </summary>
  public partial class SetupForm : Form
  {
    private FTPConnections _Connections = new FTPConnections();
    private FTPUsers _Users = new FTPUsers();
    private FTPOptions _Options = new FTPOptions();
    /// <summary>
    /// Null when no connection is shown; UpdateControls then disables the connection panel and its
    /// Remove button.
    /// </summary>
    private PlDataExchange _dxConnection;
    private PlDataExchange _dxUser;
    /// <summary>
    /// Kept apart from the list's selection, because the selection has already moved to the new
    /// item by the time the handler writes back the old one.
    /// </summary>
    private FTPConnection _ShownConnection;
    private FTPUser _User;
    // set while the lists change their items themselves
    private bool _bSwitching;

    public SetupForm()
    {
      InitializeComponent();

      _Connections.Load(null);
      _Users.Load(null);
      _Options.Load();
      pageEMail.SetData(_Options);

      // The order matches StartupScriptMode, since GetUser and ShowUser convert between the enum
      // and SelectedIndex.
      cboStartupScript.Items.AddRange(new object[] {
        "No start-up script", "Write it into the project folder", "Send it by e-mail" });
      lstAllLanguages.FillAll();

      foreach (FTPConnection conn in _Connections)
        lstConnections.Items.Add(conn);
      foreach (FTPUser user in _Users)
        lstUsers.Items.Add(user);
      // Selecting fires lstConnections_SelectedIndexChanged, which shows the first item because
      // nothing is shown yet.
      if (lstConnections.Items.Count > 0)
        lstConnections.SelectedIndex = 0;
      if (lstUsers.Items.Count > 0)
        lstUsers.SelectedIndex = 0;
      // Needed when a list is empty, since then no selection event sets the panels' state.
      UpdateControls();
    }

    private void UpdateControls()
    {
      panelConnection.Enabled = _dxConnection != null;
      panelUser.Enabled = _User != null;
      btnRemoveConnection.Enabled = _dxConnection != null;
      btnRemoveUser.Enabled = _User != null;
    }

    /// <summary>
    /// Takes the fields into the connection shown; a renamed connection is renamed in its users
    /// too. False when a field is wrong.
    /// </summary>
    private bool GetConnection()
    {
      if (_dxConnection == null)
        return true;
      var conn = _ShownConnection;
      // Read before GetData overwrites Name: renaming "A" to "B" moves every user whose Connection
      // is "A" to "B".
      string oldName = conn.Name;
      if (!_dxConnection.GetData())
        return false;
      // the shown user's fields first, then shown again with the new name
      GetUser();
      foreach (FTPUser user in _Users)
      {
        if (user.Connection == oldName)
          user.Connection = conn.Name;
      }
      ShowUser(_User);
      // the list shows the new name
      _bSwitching = true;
      // Putting the same object back refreshes its text; the guard keeps the handler from treating
      // this as a new selection.
      lstConnections.Items[lstConnections.Items.IndexOf(conn)] = conn;
      _bSwitching = false;
      return true;
    }

    private void ShowConnection(FTPConnection conn)
    {
      _ShownConnection = conn;
      _dxConnection = null;
      if (conn != null)
      {
        _dxConnection = new PlDataExchange();
        _dxConnection.AddItem(txtConnectionName, conn, "Name");
        _dxConnection.AddItem(txtAddress, conn.Login, "Address");
        _dxConnection.AddItem(txtPort, conn.Login, "Port");
        _dxConnection.AddItem(chkAnonymous, conn, "AnonymousConnection");
        _dxConnection.AddItem(txtLogin, conn.Login, "User");
        _dxConnection.AddItem(txtPassword, conn.Login, "Password");
        _dxConnection.AddItem(txtRemoteFolder, conn, "RemoteFolder");
        _dxConnection.AddItem(chkProxy, conn, "ProxyConnection");
        _dxConnection.AddItem(txtProxyAddress, conn.Proxy, "Address");
        _dxConnection.AddItem(txtProxyPort, conn.Proxy, "Port");
        _dxConnection.AddItem(txtProxyLogin, conn.Proxy, "User");
        _dxConnection.AddItem(txtProxyPassword, conn.Proxy, "Password");
        _dxConnection.SetRange(txtPort, 0, 65535);
        _dxConnection.SetRange(txtProxyPort, 0, 65535);
        _dxConnection.SetData();
      }
      UpdateControls();
    }

    private void lstConnections_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (_bSwitching)
        return;
      var conn = lstConnections.SelectedItem as FTPConnection;
      // Reselecting the shown item, or the guarded reset below, must not write back and reload its
      // fields.
      if (conn == _ShownConnection)
        return;
      if (!GetConnection())
      {
        // stay on the connection whose field is wrong
        _bSwitching = true;
        lstConnections.SelectedItem = _ShownConnection;
        _bSwitching = false;
        return;
      }
      ShowConnection(conn);
    }

    /// <summary>
    /// A connection name that no connection has: the given name, else with a number.
    /// </summary>
    private string UniqueConnectionName(string name)
    {
      string unique = name;
      // With "X" and "X 2" taken, this tries "X", then "X 2", and returns "X 3".
      for (int i = 2; _Connections.Find(unique) != null; ++i)
        unique = name + " " + i;
      return unique;
    }

    private void btnNewConnection_Click(object sender, EventArgs e)
    {
      if (!GetConnection())
        return;
      var conn = new FTPConnection();
      conn.Name = UniqueConnectionName(Resources.strNewConnection);
      _Connections.AddUnique(conn);
      lstConnections.Items.Add(conn);
      lstConnections.SelectedItem = conn;
      txtConnectionName.Focus();
    }

    private void btnRemoveConnection_Click(object sender, EventArgs e)
    {
      if (_ShownConnection == null)
        return;
      _Connections.Remove(_ShownConnection);
      // Cleared so that the selection of index 0 below makes GetConnection return true without
      // reading fields into the removed connection.
      _dxConnection = null;
      _bSwitching = true;
      lstConnections.Items.Remove(_ShownConnection);
      _bSwitching = false;
      _ShownConnection = null;
      if (lstConnections.Items.Count > 0)
        lstConnections.SelectedIndex = 0;
      else
        ShowConnection(null);
    }

    private void GetUser()
    {
      if (_User == null)
        return;
      _dxUser.GetData();
      // No selection (-1) becomes 0, the first mode.
      _User.StartupScriptMode = (StartupScriptMode)Math.Max(cboStartupScript.SelectedIndex, 0);
      // Rebuilt from the list, so languages removed in the list are dropped from the user.
      _User.Languages.Clear();
      foreach (PslLanguage lang in lstUserLanguages.Items)
        _User.Languages.Add(lang.LangID);
      _bSwitching = true;
      lstUsers.Items[lstUsers.Items.IndexOf(_User)] = _User;
      _bSwitching = false;
    }

    private void ShowUser(FTPUser user)
    {
      _User = user;
      // Refilled on each call, so connections added or renamed since the last call appear.
      cboConnection.Items.Clear();
      foreach (FTPConnection conn in _Connections)
        cboConnection.Items.Add(conn.Name);
      lstUserLanguages.Items.Clear();
      if (user != null)
      {
        _dxUser = new PlDataExchange();
        _dxUser.AddItem(txtUserName, user, "Name");
        _dxUser.AddItem(cboConnection, user, "Connection");
        _dxUser.AddItem(txtEMail, user, "EMail");
        _dxUser.SetData();
        cboStartupScript.SelectedIndex = (int)user.StartupScriptMode;
        foreach (Int32 langid in user.Languages)
          lstUserLanguages.Add(langid);
      }
      UpdateControls();
    }

    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      // the users' connection list shows the connections as they are now
      if (tabControl.SelectedTab == tabUsers && GetConnection())
      {
        GetUser();
        ShowUser(_User);
      }
    }

    private void lstUsers_SelectedIndexChanged(object sender, EventArgs e)
    {
      var user = lstUsers.SelectedItem as FTPUser;
      if (_bSwitching || user == _User)
        return;
      GetUser();
      ShowUser(user);
    }

    private void btnNewUser_Click(object sender, EventArgs e)
    {
      GetUser();
      var user = new FTPUser();
      user.Name = Resources.strNewUser;
      // With no connections, the new user's Connection stays as FTPUser sets it.
      if (_Connections.Count > 0)
        user.Connection = _Connections[0].Name;
      _Users.Add(user);
      lstUsers.Items.Add(user);
      lstUsers.SelectedItem = user;
      txtUserName.Focus();
    }

    private void btnRemoveUser_Click(object sender, EventArgs e)
    {
      if (_User == null)
        return;
      _Users.Remove(_User);
      _bSwitching = true;
      lstUsers.Items.Remove(_User);
      _bSwitching = false;
      // Clears _User first, so the selection below does not write fields into the removed user and
      // still shows the new one.
      ShowUser(null);
      if (lstUsers.Items.Count > 0)
        lstUsers.SelectedIndex = 0;
    }

    private void txtLanguageFilter_TextChanged(object sender, EventArgs e)
    {
      // The filter is lower-cased before FillAll gets it.
      lstAllLanguages.FillAll(txtLanguageFilter.Text.ToLower());
    }

    private void btnAddLanguage_Click(object sender, EventArgs e)
    {
      lstUserLanguages.AddRange(lstAllLanguages.GetSelection());
    }

    private void btnRemoveLanguage_Click(object sender, EventArgs e)
    {
      foreach (PslLanguage lang in lstUserLanguages.GetSelection())
        lstUserLanguages.Items.Remove(lang);
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // A connection that fails to read keeps the dialog open and saves nothing.
      if (!GetConnection())
        return;
      GetUser();
      if (!pageEMail.GetData())
      {
        // Shows the page with the field that failed, and nothing is saved.
        tabControl.SelectedTab = tabEMail;
        return;
      }
      _Connections.Save(null);
      _Users.Save(null);
      _Options.Save();
      // Setting DialogResult closes the form when it was opened with ShowDialog.
      DialogResult = DialogResult.OK;
    }
  }
}
