namespace BriteTia
{
	partial class CHMSourceOptionsControl
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CHMSourceOptionsControl));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.edtProjectFile = new System.Windows.Forms.TextBox();
			this.ctlMode0 = new System.Windows.Forms.RadioButton();
			this.ctlMode1 = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.ctlTarget0 = new System.Windows.Forms.RadioButton();
			this.ctlTarget1 = new System.Windows.Forms.RadioButton();
			this.ctlCompileCHM = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.btnBrowse);
			this.groupBox1.Controls.Add(this.edtProjectFile);
			this.groupBox1.Controls.Add(this.ctlMode0);
			this.groupBox1.Controls.Add(this.ctlMode1);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// btnBrowse
			// 
			resources.ApplyResources(this.btnBrowse, "btnBrowse");
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// edtProjectFile
			// 
			resources.ApplyResources(this.edtProjectFile, "edtProjectFile");
			this.edtProjectFile.Name = "edtProjectFile";
			// 
			// ctlMode0
			// 
			resources.ApplyResources(this.ctlMode0, "ctlMode0");
			this.ctlMode0.Name = "ctlMode0";
			this.ctlMode0.TabStop = true;
			this.ctlMode0.UseVisualStyleBackColor = true;
			this.ctlMode0.CheckedChanged += new System.EventHandler(this.OnProjectFileModeChanged);
			// 
			// ctlMode1
			// 
			resources.ApplyResources(this.ctlMode1, "ctlMode1");
			this.ctlMode1.Name = "ctlMode1";
			this.ctlMode1.TabStop = true;
			this.ctlMode1.UseVisualStyleBackColor = true;
			this.ctlMode1.CheckedChanged += new System.EventHandler(this.OnProjectFileModeChanged);
			// 
			// groupBox3
			// 
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Controls.Add(this.panel1);
			this.groupBox3.Controls.Add(this.ctlCompileCHM);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.ctlTarget0);
			this.panel1.Controls.Add(this.ctlTarget1);
			this.panel1.Name = "panel1";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// ctlTarget0
			// 
			resources.ApplyResources(this.ctlTarget0, "ctlTarget0");
			this.ctlTarget0.Name = "ctlTarget0";
			this.ctlTarget0.TabStop = true;
			this.ctlTarget0.UseVisualStyleBackColor = true;
			this.ctlTarget0.Click += new System.EventHandler(this.OnTargetFolderChanged);
			// 
			// ctlTarget1
			// 
			resources.ApplyResources(this.ctlTarget1, "ctlTarget1");
			this.ctlTarget1.Name = "ctlTarget1";
			this.ctlTarget1.TabStop = true;
			this.ctlTarget1.UseVisualStyleBackColor = true;
			this.ctlTarget1.Click += new System.EventHandler(this.OnTargetFolderChanged);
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
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// CHMSourceOptionsControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Name = "CHMSourceOptionsControl";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox edtProjectFile;
		private System.Windows.Forms.RadioButton ctlMode0;
		private System.Windows.Forms.RadioButton ctlMode1;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton ctlTarget1;
		private System.Windows.Forms.RadioButton ctlTarget0;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox ctlCompileCHM;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
	}
}
