/*
 * Shows the General page, bound to every selected option through the data exchange, and adds
 * further tab pages built on the first option's data when only one option is selected. OK first
 * writes back the General choices; if that fails, the form stays open. Otherwise each page that
 * was created takes its data back before the form closes with OK.
 */
namespace BriteTia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using PassLib;

    /// <summary>
    /// Source options of the selected files. The comment and meta data choices show the value
    /// all files share (indeterminate when they differ); the compiled help, file handling and
    /// additional files pages are shown for one help project or compiled help file.
    /// </summary>
    public class SourceOptionsForm : Form
    {
        private SourceOptionsList _Options;
        private PlDataExchange _Dx = new PlDataExchange();
        private CHMSourceOptionsControl _CHMControl;
        private FileHandlingControl _FileHandlingControl;
        private AdditionalFilesControl _AdditionalFilesControl;

        public SourceOptionsForm(SourceOptionsList options)
        {
            _Options = options;

            InitializeComponent();

            // Each option is bound to the same two check boxes, so the boxes stand for all the
            // selected files.
            foreach (SourceOptions option in _Options)
            {
                _Dx.AddMultiItem(chkDeleteComments, option, "DeleteComments");
                _Dx.AddMultiItem(chkExtractMetaData, option, "ExtractMetaData");
            }
            _Dx.SetData();

            // The extra pages work on the first option's project and data, so they are added only
            // when exactly one option is selected and it has that data; File handling and
            // Additional files both depend on FileHandling.
            if (_Options.Count == 1 && _Options[0].CHMOptions != null)
            {
                _CHMControl = new CHMSourceOptionsControl(_Options[0].Project, _Options[0].CHMOptions);
                AddPage("Compiled help", _CHMControl);
            }
            if (_Options.Count == 1 && _Options[0].FileHandling != null)
            {
                _FileHandlingControl = new FileHandlingControl(_Options[0].FileHandling);
                AddPage("File handling", _FileHandlingControl);
                _AdditionalFilesControl = new AdditionalFilesControl(_Options[0]);
                AddPage("Additional files", _AdditionalFilesControl);
            }
        }

        private void AddPage(string title, Control control)
        {
            TabPage page = new TabPage(title);
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            tabs.TabPages.Add(page);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!_Dx.GetData())
                return;
            // Only pages created in the constructor are read; the others stay null.
            if (_CHMControl != null)
                _CHMControl.GetData();
            if (_FileHandlingControl != null)
                _FileHandlingControl.GetData();
            if (_AdditionalFilesControl != null)
                _AdditionalFilesControl.GetData();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.tabs = new TabControl();
            this.pageGeneral = new TabPage();
            this.chkDeleteComments = new CheckBox();
            this.chkExtractMetaData = new CheckBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.tabs.SuspendLayout();
            this.pageGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabs
            // 
            this.tabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabs.Location = new Point(8, 8);
            this.tabs.Size = new Size(464, 316);
            this.tabs.Name = "tabs";
            this.tabs.TabPages.Add(this.pageGeneral);
            // 
            // pageGeneral
            // 
            this.pageGeneral.Text = "General";
            this.pageGeneral.Name = "pageGeneral";
            this.pageGeneral.Controls.Add(this.chkDeleteComments);
            this.pageGeneral.Controls.Add(this.chkExtractMetaData);
            // 
            // chkDeleteComments
            // 
            this.chkDeleteComments.Location = new Point(12, 12);
            this.chkDeleteComments.Size = new Size(400, 24);
            this.chkDeleteComments.Name = "chkDeleteComments";
            this.chkDeleteComments.Text = "Ignore comments";
            // 
            // chkExtractMetaData
            // 
            this.chkExtractMetaData.Location = new Point(12, 40);
            this.chkExtractMetaData.Size = new Size(400, 24);
            this.chkExtractMetaData.Name = "chkExtractMetaData";
            this.chkExtractMetaData.Text = "Extract meta data";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(316, 332);
            this.btnOK.Size = new Size(75, 24);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(397, 332);
            this.btnCancel.Size = new Size(75, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            // 
            // SourceOptionsForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(480, 364);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "SourceOptionsForm";
            this.Text = "Source Options";
            this.pageGeneral.ResumeLayout(false);
            this.tabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TabControl tabs;
        private TabPage pageGeneral;
        private CheckBox chkDeleteComments;
        private CheckBox chkExtractMetaData;
        private Button btnOK;
        private Button btnCancel;
    }
}
