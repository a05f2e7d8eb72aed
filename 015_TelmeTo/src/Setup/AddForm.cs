/*
 * Lets the user pick a server account and lists what that account's server offers, read back
 * through SelectedItem. Each account choice starts a BackgroundWorker that calls the derived
 * form's CollectItems, and the list is filled on the UI thread when that worker completes. _Worker
 * names the one current load: a new load or closing the form cancels the old one, and a completed
 * worker that is no longer _Worker is dropped. The accounts button edits the shared account list
 * and then rebuilds the account choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelmeTo.Data;
using TelmeTo.Properties;

namespace TelmeTo.Setup
{
    /// <summary>
    /// Base of the dialogs that add a TM or a termbase: pick a server account, and the items the
    /// account's server offers are listed (collected in the background by the derived dialog);
    /// the accounts can be edited from here. SelectedItem is the one chosen.
    /// </summary>
    public abstract class AddForm : Form
    {
        private WorldServerAccounts _Accounts;
        private BackgroundWorker _Worker;

        protected GroupBox groupBox1;
        private Label labelAccount;
        private ComboBox comboAccounts;
        private Button btnAccounts;
        private ListBox listItems;
        private Label labelStatus;
        private Button btnOK;
        private Button btnCancel;

        protected AddForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// _Accounts must be set before FillAccounts, which enumerates it; selecting the first
        /// account there raises SelectedIndexChanged, so the first load already starts inside the
        /// constructor.
        /// </summary>
        protected AddForm(WorldServerAccounts accounts)
            : this()
        {
            _Accounts = accounts;
            FillAccounts();
        }

        /// <summary>
        /// Null when nothing is selected.
        /// </summary>
        public ProviderSettings SelectedItem
        {
            get { return listItems.SelectedItem as ProviderSettings; }
        }

        /// <summary>
        /// The items of the account's server, as ProviderSettings; runs on a background worker and
        /// gives null when the worker is cancelled.
        /// </summary>
        protected abstract object CollectItems(AccountSettings account, BackgroundWorker worker);

        private void FillAccounts()
        {
            object selected = comboAccounts.SelectedItem;
            comboAccounts.Items.Clear();
            foreach (AccountSettings account in _Accounts)
            {
                comboAccounts.Items.Add(account);
            }
            // Items.Contains compares by Equals, so the old selection is kept only if the rebuilt
            // list still holds an equal account; with no account left, LoadItems is called
            // directly to clear the list and show the no-account status.
            if (selected != null && comboAccounts.Items.Contains(selected))
                comboAccounts.SelectedItem = selected;
            else if (comboAccounts.Items.Count > 0)
                comboAccounts.SelectedIndex = 0;
            else
                LoadItems();
        }

        /// <summary>
        /// Lists the selected account's items; a load still running for another account is
        /// cancelled and its result dropped.
        /// </summary>
        private void LoadItems()
        {
            if (_Worker != null)
                _Worker.CancelAsync();
            listItems.Items.Clear();
            UpdateControls();

            AccountSettings account = comboAccounts.SelectedItem as AccountSettings;
            if (account == null)
            {
                labelStatus.Text = Resources.strAddNoAccount;
                return;
            }
            labelStatus.Text = Resources.strAddLoading;

            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += (sender, e) =>
            {
                // account is captured here, so a worker keeps the account it started with even
                // after the combo changes; if cancellation was asked meanwhile, the result is
                // marked Cancelled.
                e.Result = CollectItems(account, worker);
                if (worker.CancellationPending)
                    e.Cancel = true;
            };
            worker.RunWorkerCompleted += (sender, e) =>
            {
                if (worker != _Worker || IsDisposed)
                    return;
                _Worker = null;
                // Error and Cancelled are tested before Result is read, since
                // RunWorkerCompletedEventArgs.Result throws in both cases.
                if (e.Error != null)
                {
                    labelStatus.Text = e.Error.Message;
                    return;
                }
                if (e.Cancelled)
                    return;
                List<ProviderSettings> items = e.Result as List<ProviderSettings>;
                if (items != null)
                {
                    foreach (ProviderSettings item in items)
                        listItems.Items.Add(item);
                }
                // For example, a server with no items leaves the list empty and shows the
                // nothing-found text, while three items clear the status.
                labelStatus.Text = listItems.Items.Count == 0 ? Resources.strAddNothingFound : "";
                UpdateControls();
            };
            _Worker = worker;
            worker.RunWorkerAsync();
        }

        private void UpdateControls()
        {
            btnOK.Enabled = listItems.SelectedItem != null;
        }

        private void comboAccounts_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadItems();
        }

        private void listItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void listItems_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedItem != null)
                btnOK.PerformClick();
        }

        private void btnAccounts_Click(object sender, EventArgs e)
        {
            // AccountsForm edits the same _Accounts object, and the combo is rebuilt whatever the
            // dialog returns.
            using (AccountsForm form = new AccountsForm(_Accounts))
            {
                form.ShowDialog();
            }
            FillAccounts();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (_Worker != null)
                _Worker.CancelAsync();
            _Worker = null;
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.labelAccount = new Label();
            this.comboAccounts = new ComboBox();
            this.btnAccounts = new Button();
            this.listItems = new ListBox();
            this.labelStatus = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAccount
            // 
            this.labelAccount.AutoSize = true;
            this.labelAccount.Location = new Point(12, 15);
            this.labelAccount.Name = "labelAccount";
            this.labelAccount.Text = Resources.strAddAccount;
            // 
            // comboAccounts
            // 
            this.comboAccounts.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboAccounts.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboAccounts.Location = new Point(80, 12);
            this.comboAccounts.Name = "comboAccounts";
            this.comboAccounts.Size = new Size(250, 21);
            this.comboAccounts.SelectedIndexChanged += new EventHandler(this.comboAccounts_SelectedIndexChanged);
            // 
            // btnAccounts
            // 
            this.btnAccounts.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAccounts.Location = new Point(336, 11);
            this.btnAccounts.Name = "btnAccounts";
            this.btnAccounts.Size = new Size(86, 23);
            this.btnAccounts.Text = Resources.strAddAccounts;
            this.btnAccounts.UseVisualStyleBackColor = true;
            this.btnAccounts.Click += new EventHandler(this.btnAccounts_Click);
            // 
            // listItems
            // 
            this.listItems.Dock = DockStyle.Fill;
            this.listItems.IntegralHeight = false;
            this.listItems.Name = "listItems";
            this.listItems.SelectedIndexChanged += new EventHandler(this.listItems_SelectedIndexChanged);
            this.listItems.DoubleClick += new EventHandler(this.listItems_DoubleClick);
            // 
            // labelStatus
            // 
            this.labelStatus.Dock = DockStyle.Bottom;
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(398, 32);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.listItems);
            this.groupBox1.Controls.Add(this.labelStatus);
            this.groupBox1.Location = new Point(12, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(410, 220);
            this.groupBox1.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(266, 272);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = Resources.strOK;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(347, 272);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = Resources.strCancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // AddForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(434, 307);
            this.Controls.Add(this.labelAccount);
            this.Controls.Add(this.comboAccounts);
            this.Controls.Add(this.btnAccounts);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Name = "AddForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
