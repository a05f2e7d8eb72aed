/*
 * Edits either a file handling rule or an additional file. The first constructor shows the rule's
 * file specs as plain text and hides Browse and Include subfolders. The second binds the file name
 * and the subfolder switch through the data exchange and keeps the project folder for browsing.
 * Both constructors end in SetData, which binds the handling mode, shows the resource type and
 * enables its box only for the first mode. On OK the data exchange writes the bound values back, a
 * rule's specs are set from the text box, and the resource type text is turned into a number or a
 * name.
 */
namespace BriteTia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using PassLib;

    /// <summary>
    /// Edits one file handling rule (file specs and handling) or one additional file (file name,
    /// subfolders and handling). The item changes only on OK.
    /// </summary>
    public class FileHandlingModeForm : Form
    {
        /// <summary>
        /// Exactly one of _Item and _File is set, by whichever constructor is used; btnOK_Click
        /// tells the two cases apart by whether _Item is null.
        /// </summary>
        private FileHandlingItem _Item;
        private AdditionalFile _File;
        private FileHandling _Handling;
        private string _Folder;
        private PlDataExchange _Dx = new PlDataExchange();

        public FileHandlingModeForm(FileHandlingItem item)
        {
            _Item = item;
            _Handling = item.Handling;

            InitializeComponent();

            lblFiles.Text = "Files (for example *.png;*.jpg):";
            edtFiles.Text = item.FilesSpecsAsString();
            // Browsing needs _Folder, which this constructor leaves null, so the button is hidden.
            btnBrowse.Visible = false;
            chkSubFolders.Visible = false;
            SetData();
        }

        /// <summary>
        /// The file name is kept relative to folder, the folder of the help project.
        /// </summary>
        public FileHandlingModeForm(AdditionalFile item, string folder)
        {
            _File = item;
            _Handling = item.Handling;
            _Folder = folder;

            InitializeComponent();

            lblFiles.Text = "File (wildcards allowed):";
            _Dx.AddItem(edtFiles, item, "FileName");
            _Dx.AddItem(chkSubFolders, item, "IncludeSubFolders");
            SetData();
        }

        private void SetData()
        {
            _Dx.AddItem(ctlMode0, _Handling, "Mode");
            _Dx.SetData();
            object name = _Handling.ResType.Name;
            // An id is shown as "#" plus the number, so 234 becomes "#234"; a name such as PNG is
            // shown as it is.
            edtResType.Text = (name is int) ? "#" + name : _Handling.ResType.ToString();
            UpdateControls();
        }

        private void UpdateControls()
        {
            edtResType.Enabled = ctlMode0.Checked;
        }

        private void OnModeChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = Strings.FilterAllFiles;
            // The text box holds a path relative to _Folder; it is made absolute for the dialog
            // and made relative again afterwards.
            dlg.FileName = PlPath.MakeAbsolutePath(_Folder, edtFiles.Text);
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            edtFiles.Text = PlPath.GetRelativePath(_Folder, dlg.FileName);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!_Dx.GetData())
                return;
            if (_Item != null)
                _Item.SetFileSpecs(edtFiles.Text);
            // "#234" is the numeric resource type 234; other text is a type name
            int id;
            string resType = edtResType.Text.Trim();
            // Text such as "#abc" fails the parse and is kept as the name "#abc".
            if (resType.StartsWith("#") && int.TryParse(resType.Substring(1), out id))
                _Handling.ResType.Name = id;
            else
                _Handling.ResType.Name = resType;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblFiles = new Label();
            this.edtFiles = new TextBox();
            this.btnBrowse = new Button();
            this.chkSubFolders = new CheckBox();
            this.boxMode = new GroupBox();
            this.ctlMode0 = new RadioButton();
            this.ctlMode1 = new RadioButton();
            this.ctlMode2 = new RadioButton();
            this.ctlMode3 = new RadioButton();
            this.lblResType = new Label();
            this.edtResType = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.boxMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFiles
            // 
            this.lblFiles.Location = new Point(12, 12);
            this.lblFiles.Size = new Size(440, 18);
            this.lblFiles.Name = "lblFiles";
            // 
            // edtFiles
            // 
            this.edtFiles.Location = new Point(12, 32);
            this.edtFiles.Size = new Size(360, 20);
            this.edtFiles.Name = "edtFiles";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(380, 30);
            this.btnBrowse.Size = new Size(75, 24);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // chkSubFolders
            // 
            this.chkSubFolders.Location = new Point(12, 58);
            this.chkSubFolders.Size = new Size(360, 24);
            this.chkSubFolders.Name = "chkSubFolders";
            this.chkSubFolders.Text = "Include subfolders";
            // 
            // boxMode
            // 
            this.boxMode.Location = new Point(12, 88);
            this.boxMode.Size = new Size(444, 150);
            this.boxMode.Name = "boxMode";
            this.boxMode.Text = "Handling";
            this.boxMode.Controls.Add(this.ctlMode0);
            this.boxMode.Controls.Add(this.ctlMode1);
            this.boxMode.Controls.Add(this.ctlMode2);
            this.boxMode.Controls.Add(this.ctlMode3);
            this.boxMode.Controls.Add(this.lblResType);
            this.boxMode.Controls.Add(this.edtResType);
            // 
            // ctlMode0
            // 
            this.ctlMode0.Location = new Point(12, 20);
            this.ctlMode0.Size = new Size(420, 22);
            this.ctlMode0.Name = "ctlMode0";
            this.ctlMode0.Text = Strings.Embed;
            this.ctlMode0.CheckedChanged += new EventHandler(this.OnModeChanged);
            // 
            // ctlMode1
            // 
            this.ctlMode1.Location = new Point(12, 66);
            this.ctlMode1.Size = new Size(420, 22);
            this.ctlMode1.Name = "ctlMode1";
            this.ctlMode1.Text = Strings.Copy;
            // 
            // ctlMode2
            // 
            this.ctlMode2.Location = new Point(12, 90);
            this.ctlMode2.Size = new Size(420, 22);
            this.ctlMode2.Name = "ctlMode2";
            this.ctlMode2.Text = Strings.CopyNew;
            // 
            // ctlMode3
            // 
            this.ctlMode3.Location = new Point(12, 114);
            this.ctlMode3.Size = new Size(420, 22);
            this.ctlMode3.Name = "ctlMode3";
            this.ctlMode3.Text = Strings.Skip;
            // 
            // lblResType
            // 
            this.lblResType.Location = new Point(32, 44);
            this.lblResType.Size = new Size(100, 18);
            this.lblResType.Name = "lblResType";
            this.lblResType.Text = "Resource type:";
            // 
            // edtResType
            // 
            this.edtResType.Location = new Point(136, 42);
            this.edtResType.Size = new Size(120, 20);
            this.edtResType.Name = "edtResType";
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(300, 248);
            this.btnOK.Size = new Size(75, 24);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(381, 248);
            this.btnCancel.Size = new Size(75, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            // 
            // FileHandlingModeForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(468, 284);
            this.Controls.Add(this.lblFiles);
            this.Controls.Add(this.edtFiles);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.chkSubFolders);
            this.Controls.Add(this.boxMode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FileHandlingModeForm";
            this.Text = "File Handling";
            this.boxMode.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Label lblFiles;
        private TextBox edtFiles;
        private Button btnBrowse;
        private CheckBox chkSubFolders;
        private GroupBox boxMode;
        private RadioButton ctlMode0;
        private RadioButton ctlMode1;
        private RadioButton ctlMode2;
        private RadioButton ctlMode3;
        private Label lblResType;
        private TextBox edtResType;
        private Button btnOK;
        private Button btnCancel;
    }
}
