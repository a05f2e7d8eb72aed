namespace BriteTia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Pass.AddIn.Core;

    /// <summary>
    /// Target options of the selected files: the compiled help target of one compiled help file.
    /// Other files have no target options.
    /// </summary>
    public class TargetOptionsForm : Form
    {
        private TargetOptionsList _Options;
        private CHMTargetOptionsControl _CHMControl;

        public TargetOptionsForm(CPAIProject project, TargetOptionsList options)
        {
            _Options = options;

            InitializeComponent();

            if (_Options.Count == 1 && _Options[0].CHMOptions != null)
            {
                _CHMControl = new CHMTargetOptionsControl(project, _Options[0].CHMOptions);
                _CHMControl.Location = new Point(8, 8);
                _CHMControl.Size = new Size(464, 316);
                _CHMControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                this.Controls.Add(_CHMControl);
                lblNone.Visible = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_CHMControl != null)
                _CHMControl.GetData();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblNone = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblNone
            // 
            this.lblNone.Location = new Point(16, 16);
            this.lblNone.Size = new Size(440, 24);
            this.lblNone.Name = "lblNone";
            this.lblNone.Text = "The selected files have no target options.";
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
            // TargetOptionsForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(480, 364);
            this.Controls.Add(this.lblNone);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "TargetOptionsForm";
            this.Text = "Target Options";
            this.ResumeLayout(false);
        }

        private Label lblNone;
        private Button btnOK;
        private Button btnCancel;
    }
}
