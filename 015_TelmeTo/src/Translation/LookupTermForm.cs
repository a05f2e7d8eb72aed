/*
 * Searches the termbase connections for the term in the text box and lists each match as a row of
 * term, status, target-language terms and termbase. The search starts on load with the host's
 * source string and runs again on each Search click or Enter. Each search builds a fresh
 * TerminologyTask from the text box's term and the host task's languages and hands it to a
 * BackgroundWorker; the rows are built as strings there and added on the UI thread. _Worker names
 * the current search, so a replaced or closed one is cancelled and its result dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.Garsavel.Webservices.Client.Td;
using Pass.AddIn.Core;
using TelmeTo.Data;
using TelmeTo.Properties;

namespace TelmeTo.Translation
{
    /// <summary>
    /// Looks a term up in the termbases of the setup: every match, whatever its status, with the
    /// termbase it came from and its terms in the target language. The look-up runs in the
    /// background and starts at once with the term the host gave.
    /// </summary>
    public class LookupTermForm : Form
    {
        private CPAIApplicationTools _ApplicationTools;
        private TDConnections _TDConnections;
        private TerminologyTask _Task;
        private WorldServerSettings _Settings;
        private BackgroundWorker _Worker;

        private TextBox txtTerm;
        private Button btnSearch;
        private ListView listTerms;
        private ColumnHeader colTerm;
        private ColumnHeader colStatus;
        private ColumnHeader colTranslations;
        private ColumnHeader colTermbase;
        private Label labelStatus;
        private Button btnClose;

        public LookupTermForm(CPAIApplicationTools apptools, TDConnections connections, TerminologyTask task, WorldServerSettings settings)
        {
            InitializeComponent();
            _ApplicationTools = apptools;
            _TDConnections = connections;
            _Task = task;
            _Settings = settings;
            txtTerm.Text = task.SourceString;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Search();
        }

        private void Search()
        {
            if (_Worker != null)
                _Worker.CancelAsync();
            listTerms.Items.Clear();
            labelStatus.Text = Resources.strLookupSearching;

            // A new task leaves the host's _Task unchanged while the text box term is searched
            // with the same language pair.
            TerminologyTask task = new TerminologyTask();
            task.SourceString = txtTerm.Text;
            task.SrcLang = _Task.SrcLang;
            task.TrnLang = _Task.TrnLang;

            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += (sender, args) =>
            {
                // LookupTerminology gives null for a cancelled search, which is reported as
                // Cancelled so no Result is read.
                List<TDConnections.TermLookup> lookups = _TDConnections.LookupTerminology(task, _Settings, worker);
                if (lookups == null)
                {
                    args.Cancel = true;
                    return;
                }
                List<string[]> rows = new List<string[]>();
                foreach (TDConnections.TermLookup lookup in lookups)
                {
                    // Row cells follow the column order: term, status, translations, termbase.
                    rows.Add(new string[] { lookup.Term.getText, lookup.Term.getTdValidationStatus.ToString(), Translations(lookup), lookup.Settings.ToString() });
                }
                args.Result = rows;
            };
            worker.RunWorkerCompleted += (sender, args) =>
            {
                // A stale worker, replaced by a later search or by closing the form, is ignored.
                if (worker != _Worker || IsDisposed)
                    return;
                _Worker = null;
                if (args.Error != null)
                {
                    labelStatus.Text = args.Error.Message;
                    return;
                }
                if (args.Cancelled)
                    return;
                foreach (string[] row in (List<string[]>)args.Result)
                {
                    listTerms.Items.Add(new ListViewItem(row));
                }
                // An empty result shows the nothing-found text, and any row clears the status.
                labelStatus.Text = listTerms.Items.Count == 0 ? Resources.strLookupNothingFound : "";
            };
            _Worker = worker;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// The term's terms in the target language of its termbase's connection, joined by "; ".
        /// </summary>
        private string Translations(TDConnections.TermLookup lookup)
        {
            // Only the first connection whose Settings match the lookup's is used, for its target
            // language; with none the cell is empty. For example, two target terms "a" and "b"
            // give "a; b".
            foreach (TDConnection connection in _TDConnections.ToArray())
            {
                if (connection.Settings != lookup.Settings)
                    continue;
                List<string> texts = new List<string>();
                foreach (WSTdTerm term in lookup.Term.getCorrespondingTermsIn(connection.TrgLang))
                    texts.Add(term.getText);
                return String.Join("; ", texts.ToArray());
            }
            return "";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (_Worker != null)
                _Worker.CancelAsync();
            // With _Worker null, a completion that still arrives fails the worker != _Worker
            // check.
            _Worker = null;
            base.OnFormClosed(e);
        }

        private void InitializeComponent()
        {
            this.txtTerm = new TextBox();
            this.btnSearch = new Button();
            this.listTerms = new ListView();
            this.colTerm = new ColumnHeader();
            this.colStatus = new ColumnHeader();
            this.colTranslations = new ColumnHeader();
            this.colTermbase = new ColumnHeader();
            this.labelStatus = new Label();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // txtTerm
            // 
            this.txtTerm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTerm.Location = new Point(12, 12);
            this.txtTerm.Name = "txtTerm";
            this.txtTerm.Size = new Size(429, 20);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSearch.Location = new Point(447, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.Text = Resources.strLookupSearch;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // listTerms
            // 
            this.listTerms.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listTerms.Columns.AddRange(new ColumnHeader[] { this.colTerm, this.colStatus, this.colTranslations, this.colTermbase });
            this.listTerms.FullRowSelect = true;
            this.listTerms.Location = new Point(12, 40);
            this.listTerms.Name = "listTerms";
            this.listTerms.Size = new Size(510, 200);
            this.listTerms.View = View.Details;
            this.colTerm.Text = Resources.strLookupTerm;
            this.colTerm.Width = 130;
            this.colStatus.Text = Resources.strLookupStatus;
            this.colStatus.Width = 90;
            this.colTranslations.Text = Resources.strLookupTranslations;
            this.colTranslations.Width = 150;
            this.colTermbase.Text = Resources.strLookupTermbase;
            this.colTermbase.Width = 130;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelStatus.Location = new Point(12, 246);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(429, 30);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Location = new Point(447, 250);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = Resources.strClose;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // LookupTermForm
            // 
            this.AcceptButton = this.btnSearch;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(534, 285);
            this.Controls.Add(this.txtTerm);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.listTerms);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "LookupTermForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Resources.strLookupTitle;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
