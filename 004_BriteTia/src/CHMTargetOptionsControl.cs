/*
 * Binds CHMTargetOptions to the dialog's controls through a PlDataExchange. The constructor
 * registers four control-to-property pairs, then SetData copies the option values into the
 * controls, and GetData copies them back when the host commits. UpdateControls keeps the enabled
 * state consistent: the generate group is disabled while chkSourceOptions is checked, and the
 * folder box and browse button are enabled only while ctlTarget2 is checked. The browse button
 * keeps the folder path relative to the project's Path property.
 */
namespace BriteTia
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Pass.AddIn.Core;
    using PassLib;

    public class CHMTargetOptionsControl : UserControl
    {
        private CHMTargetOptions _Options { get; set; }

        public CHMTargetOptionsControl(CPAIProject project, CHMTargetOptions options)
        {
            _Project = project;
            _Options = options;

            InitializeComponent();

            // Add data exchange items
            _Dx.AddItem(chkSourceOptions, _Options, "UseSourceOptions");
            _Dx.AddItem(ctlTarget0, _Options, "TargetFileMode");
            _Dx.AddItem(ctlCompileCHM, _Options, "IsCompileCHM");
            // The property names are strings, so a renamed property on CHMTargetOptions is not
            // caught at compile time.
            _Dx.AddItem(edtStore, _Options, "TargetFileFolder");

            SetData();
        }

        private void SetData()
        {
            _Dx.SetData();
            // Runs after the values are loaded, so the enabled state reflects the stored options
            // rather than the designer defaults.
            UpdateControls();
        }

        public void GetData()
        {
            _Dx.GetData();
        }

        private void chkSourceOptions_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Wired to the Click event of all three target radio buttons, so any change of target
        /// re-evaluates whether the folder edit is usable.
        /// </summary>
        private void OnTargetFolderChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void UpdateControls()
        {
            var bUseSource = chkSourceOptions.Checked;
            var bStoreInLocation = ctlTarget2.Checked;

            // Disabling the group box also disables every control inside it.
            boxGenerate.Enabled = !bUseSource;
            edtStore.Enabled = bStoreInLocation;
            btnBrowseStore.Enabled = bStoreInLocation;
        }

        private void btnBrowseStore_Click(object sender, EventArgs e)
        {
            // The folder is kept relative to the project path, as GetFullTargetFileFolder resolves
            // it. It is made absolute to seed the dialog and made relative again on OK.
            var path = _Project.GetProperty(Pass.AddIn.Core.ProjectProperties.Path) as string;
            var dlg = new FolderBrowserDialog();
            // An empty edtStore is passed on as it stands; the result depends on
            // PlPath.MakeAbsolutePath.
            dlg.SelectedPath = PlPath.MakeAbsolutePath(path, edtStore.Text);
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            edtStore.Text = PlPath.GetRelativePath(path, dlg.SelectedPath);
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(CHMTargetOptionsControl));
            this.chkSourceOptions = new CheckBox();
            this.boxGenerate = new GroupBox();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.btnBrowseStore = new Button();
            this.edtStore = new TextBox();
            this.ctlTarget0 = new RadioButton();
            this.ctlTarget1 = new RadioButton();
            this.ctlTarget2 = new RadioButton();
            this.ctlCompileCHM = new CheckBox();
            this.label2 = new Label();
            this.boxGenerate.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkSourceOptions
            // 
            resources.ApplyResources(this.chkSourceOptions, "chkSourceOptions");
            this.chkSourceOptions.Name = "chkSourceOptions";
            this.chkSourceOptions.UseVisualStyleBackColor = true;
            this.chkSourceOptions.CheckedChanged += new EventHandler(this.chkSourceOptions_CheckedChanged);
            // 
            // boxGenerate
            // 
            resources.ApplyResources(this.boxGenerate, "boxGenerate");
            this.boxGenerate.Controls.Add(this.panel1);
            this.boxGenerate.Controls.Add(this.ctlCompileCHM);
            this.boxGenerate.Controls.Add(this.label2);
            this.boxGenerate.Name = "boxGenerate";
            this.boxGenerate.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnBrowseStore);
            this.panel1.Controls.Add(this.edtStore);
            this.panel1.Controls.Add(this.ctlTarget0);
            this.panel1.Controls.Add(this.ctlTarget1);
            this.panel1.Controls.Add(this.ctlTarget2);
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnBrowseStore
            // 
            resources.ApplyResources(this.btnBrowseStore, "btnBrowseStore");
            this.btnBrowseStore.Name = "btnBrowseStore";
            this.btnBrowseStore.UseVisualStyleBackColor = true;
            this.btnBrowseStore.Click += new EventHandler(this.btnBrowseStore_Click);
            // 
            // edtStore
            // 
            resources.ApplyResources(this.edtStore, "edtStore");
            this.edtStore.Name = "edtStore";
            // 
            // ctlTarget0
            // 
            resources.ApplyResources(this.ctlTarget0, "ctlTarget0");
            this.ctlTarget0.Name = "ctlTarget0";
            this.ctlTarget0.TabStop = true;
            this.ctlTarget0.UseVisualStyleBackColor = true;
            this.ctlTarget0.Click += new EventHandler(this.OnTargetFolderChanged);
            // 
            // ctlTarget1
            // 
            resources.ApplyResources(this.ctlTarget1, "ctlTarget1");
            this.ctlTarget1.Name = "ctlTarget1";
            this.ctlTarget1.TabStop = true;
            this.ctlTarget1.UseVisualStyleBackColor = true;
            this.ctlTarget1.Click += new EventHandler(this.OnTargetFolderChanged);
            // 
            // ctlTarget2
            // 
            resources.ApplyResources(this.ctlTarget2, "ctlTarget2");
            this.ctlTarget2.Name = "ctlTarget2";
            this.ctlTarget2.TabStop = true;
            this.ctlTarget2.UseVisualStyleBackColor = true;
            this.ctlTarget2.Click += new EventHandler(this.OnTargetFolderChanged);
            // 
            // ctlCompileCHM
            // 
            resources.ApplyResources(this.ctlCompileCHM, "ctlCompileCHM");
            this.ctlCompileCHM.Name = "ctlCompileCHM";
            this.ctlCompileCHM.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // CHMTargetOptionsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.boxGenerate);
            this.Controls.Add(this.chkSourceOptions);
            this.Name = "CHMTargetOptionsControl";
            this.boxGenerate.ResumeLayout(false);
            this.boxGenerate.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Used only to read the project Path that anchors the relative store folder.
        /// </summary>
        private CPAIProject _Project;
        private PlDataExchange _Dx = new PlDataExchange();
        private IContainer components;
        private CheckBox chkSourceOptions;
        private GroupBox boxGenerate;
        private Panel panel1;
        private Button btnBrowseStore;
        private TextBox edtStore;
        private RadioButton ctlTarget0;
        private RadioButton ctlTarget1;
        private RadioButton ctlTarget2;
        private CheckBox ctlCompileCHM;
        private Label label2;
        private Label label1;
    }
}
