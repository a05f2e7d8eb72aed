/*
 * Lists the termbases of the chosen account's server for AddForm, each wrapped with its account in
 * a TDSettings.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TelmeTo.Data;
using System.ComponentModel;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.Td;

namespace TelmeTo.Setup
{
    public class AddTDForm : AddForm
    {
        private System.ComponentModel.IContainer components = null;

        public AddTDForm(WorldServerAccounts accounts)
            : base(accounts)
        {
            // The base constructor has already filled the accounts and started the first load;
            // this only applies this form's resources to the form and to groupBox1.
            InitializeComponent();
        }

        /// <summary>
        /// Null when nothing is selected or the selected item is not a TDSettings.
        /// </summary>
        public TDSettings SelectedTD
        {
            get { return SelectedItem as TDSettings; }
        }

        /// <summary>
        /// Runs on a background worker, like AddTMForm's: a cancelled load returns null.
        /// </summary>
        protected override object CollectItems(AccountSettings account, BackgroundWorker worker)
        {
            WSContext context = account.GetContext();
            // Cancellation is checked after each server call and each item, so a replaced or
            // closed load stops at the next step and returns null, which AddForm turns into a
            // cancelled result.
            if (worker.CancellationPending) return null;

            WSTdManager tdManager = context.getTdManager();
            if (worker.CancellationPending) return null;

            WSTd[] allTDs = tdManager.getTds();
            if (worker.CancellationPending) return null;

            List<ProviderSettings> list = new List<ProviderSettings>();

            foreach (WSTd td in allTDs)
            {
                if (worker.CancellationPending) return null;
                list.Add(new TDSettings(account, td));
            }
            return list;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddTDForm));
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            // 
            // AddTDForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "AddTDForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
