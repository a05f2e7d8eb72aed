/*
 * Shows the accounts of a WorldServerAccounts collection in a virtual ListView and lets the user
 * add, edit, delete and test them. RetrieveVirtualItem builds rows on demand from the collection's
 * current content, so every change is followed by InitializeAccountsList, which resets the row
 * count and the toolbar state. Adds, edits and deletes go straight into the shared collection, so
 * closing with Cancel does not undo them.
 */
using System;
using System.Windows.Forms;
using TelmeTo.Data;
using TelmeTo.Properties;

namespace TelmeTo.Setup
{
  // Management of known world servers
  public partial class AccountsForm : Form
  {
    WorldServerAccounts _Accounts;
    public AccountsForm(WorldServerAccounts accounts)
    {
      InitializeComponent();
      _Accounts = accounts;
      InitializeAccountsList();
    }

    private void UpdateControls()
    {
      var n = listServers.SelectedIndices.Count;
      btnEdit.Enabled = n > 0;
      btnDelete.Enabled = n > 0;
      btnCheck.Enabled = n > 0;
    }

    private void InitializeAccountsList()
    {
      // The row count is kept equal to the collection size after adds and removes.
      listServers.VirtualListSize = _Accounts.Count;
      UpdateControls();
    }

    private void listServers_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
    {
      // An index outside the collection leaves e.Item unset.
      if (e.ItemIndex < 0 || e.ItemIndex >= _Accounts.Count)
        return;
      var account = _Accounts[e.ItemIndex];
      var item = new ListViewItem();
      item.Text = (account.ServerURI == null ? "" : account.ServerURI.ToString());
      var status = "";
      // A status not matched below shows an empty cell.
      switch (account.ConnectionStatus)
      {
        case WorldServerConnectionStatus.Connected:
          status = Resources.strAccountStatusConnected;
          break;
        case WorldServerConnectionStatus.AuthenticationFailed:
          status = Resources.strAccountStatusFailed;
          break;
        case WorldServerConnectionStatus.NotConnected:
          status = Resources.strAccountStatusNotConnected;
          break;
      }
      item.SubItems.Add(status);
      e.Item = item;
    }

    private void listServers_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateControls();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
      var account = AccountSettings.CreateNewAccount();
      using (var form = new AccountForm(account))
      {
        // The new account enters the collection only on OK; a cancelled dialog discards it.
        if (form.ShowDialog() != DialogResult.OK)
          return;
        _Accounts.Add(account);
        InitializeAccountsList();
      }
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
      // Edit acts only when exactly one row is selected, and a double-click reaches it through the
      // same handler.
      if (listServers.SelectedIndices.Count != 1)
        return;
      var i = listServers.SelectedIndices[0];
      if (i < 0 || i >= _Accounts.Count)
        return;
      var account = _Accounts[i];
      using (var form = new AccountForm(account))
      {
        // AccountForm has already changed the account in place, so only the display needs
        // refreshing.
        if (form.ShowDialog() != DialogResult.OK)
          return;
        InitializeAccountsList();
      }
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      if (listServers.SelectedIndices.Count == 0)
        return;
      if (MessageBox.Show(Resources.strDeleteAccountPrompt, "",
        MessageBoxButtons.YesNo) != DialogResult.Yes)
        return;
      // Make sure the indexes are decreasing, to remove them from the list one by one.
      for (int i = _Accounts.Count-1; i >= 0; i--)
        if (listServers.Items[i].Selected)
          _Accounts.RemoveAt(i);
      // Resetting the size drops rows past the new end of the collection.
      InitializeAccountsList();
    }

    private void btnCheck_Click(object sender, EventArgs e)
    {
      // The wait cursor stays on while each selected account checks its connection in turn on this
      // thread.
      Cursor = Cursors.WaitCursor;
      foreach (int i in listServers.SelectedIndices)
      {
        if (i < 0 || i >= _Accounts.Count)
          continue;
        var account = _Accounts[i];
        account.CheckConnectionStatus();
      }
      // Repainting rebuilds the status column from the updated ConnectionStatus values.
      listServers.Invalidate();
      Cursor = Cursors.Default;
    }

    private void listServers_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      // Sends the double-click through the Edit button's handler, so the same selection check
      // applies.
      btnEdit.PerformClick();
    }
  }
}
