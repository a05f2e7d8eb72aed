/*
 * Lets the user pick a translation memory from an account. CollectItems takes a BackgroundWorker,
 * asks the account for a context, gets that context's TM manager, fetches all TMs and wraps each
 * one in a TMSettings tied to the account. SelectedTM reads the base form's selection back as a
 * TMSettings.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TelmeTo.Data;
using System.ComponentModel;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.Tm;

namespace TelmeTo.Setup
{
    public class AddTMForm : AddForm
    {
        private System.ComponentModel.IContainer components = null;

        public AddTMForm(WorldServerAccounts accounts)
            : base(accounts)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when nothing is selected or the selected item is not a TMSettings, since the 'as'
        /// cast gives null.
        /// </summary>
        public TMSettings SelectedTM
        {
            get { return SelectedItem as TMSettings; }
        }

        protected override object CollectItems(AccountSettings account, BackgroundWorker worker)
        {
            WSContext context = account.GetContext();
            // Cancellation is checked after each remote call and once per TM, and a cancelled run
            // returns null instead of a partial list.
            if (worker.CancellationPending) return null;

            WSTmManager tmManager = context.getTmManager();
            if (worker.CancellationPending) return null;

            WSTm[] allTMs = tmManager.getAllTms();
            if (worker.CancellationPending) return null;

            List<ProviderSettings> list = new List<ProviderSettings>();

            foreach (WSTm tm in allTMs)
            {
                if (worker.CancellationPending) return null;
                list.Add(new TMSettings(account, tm));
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddTMForm));
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            // 
            // AddTMForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "AddTMForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
