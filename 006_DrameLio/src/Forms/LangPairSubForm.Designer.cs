namespace DrameLio.Forms
{
	partial class LangPairSubForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LangPairSubForm));
			this.groupBoxLangPair = new System.Windows.Forms.GroupBox();
			this.m_genericOptions = new System.Windows.Forms.GroupBox();
			this.m_enableLanguageBaseChecking = new System.Windows.Forms.CheckBox();
			this.labelDescription = new System.Windows.Forms.Label();
			this.groupBoxLangPair.SuspendLayout();
			this.m_genericOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxLangPair
			// 
			resources.ApplyResources(this.groupBoxLangPair, "groupBoxLangPair");
			this.groupBoxLangPair.Controls.Add(this.m_genericOptions);
			this.groupBoxLangPair.Controls.Add(this.labelDescription);
			this.groupBoxLangPair.Name = "groupBoxLangPair";
			this.groupBoxLangPair.TabStop = false;
			// 
			// m_genericOptions
			// 
			resources.ApplyResources(this.m_genericOptions, "m_genericOptions");
			this.m_genericOptions.Controls.Add(this.m_enableLanguageBaseChecking);
			this.m_genericOptions.Name = "m_genericOptions";
			this.m_genericOptions.TabStop = false;
			// 
			// m_enableLanguageBaseChecking
			// 
			resources.ApplyResources(this.m_enableLanguageBaseChecking, "m_enableLanguageBaseChecking");
			this.m_enableLanguageBaseChecking.Name = "m_enableLanguageBaseChecking";
			this.m_enableLanguageBaseChecking.UseVisualStyleBackColor = true;
			this.m_enableLanguageBaseChecking.CheckedChanged += new System.EventHandler(this.m_enableLanguageBaseChecking_CheckedChanged);
			// 
			// labelDescription
			// 
			resources.ApplyResources(this.labelDescription, "labelDescription");
			this.labelDescription.Name = "labelDescription";
			// 
			// LangPairSubForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxLangPair);
			this.Name = "LangPairSubForm";
			this.groupBoxLangPair.ResumeLayout(false);
			this.groupBoxLangPair.PerformLayout();
			this.m_genericOptions.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxLangPair;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.GroupBox m_genericOptions;
		private System.Windows.Forms.CheckBox m_enableLanguageBaseChecking;
	}
}
