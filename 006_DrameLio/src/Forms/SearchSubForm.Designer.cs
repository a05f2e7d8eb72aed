namespace DrameLio.Forms
{
	partial class SearchSubForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchSubForm));
			this.groupBoxTranslation = new System.Windows.Forms.GroupBox();
			this.checkBoxFuzzyMatch = new System.Windows.Forms.CheckBox();
			this.TranslationMaxHits = new System.Windows.Forms.NumericUpDown();
			this.TranslationMinMatch = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxConcordance = new System.Windows.Forms.GroupBox();
			this.ConcordanceMaxHits = new System.Windows.Forms.NumericUpDown();
			this.ConcordanceMinMatch = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBoxMultipleTranslation = new System.Windows.Forms.GroupBox();
			this.radioButtonFirstMatch = new System.Windows.Forms.RadioButton();
			this.radioButtonBestMatch = new System.Windows.Forms.RadioButton();
			this.groupBoxTranslation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TranslationMaxHits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TranslationMinMatch)).BeginInit();
			this.groupBoxConcordance.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ConcordanceMaxHits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ConcordanceMinMatch)).BeginInit();
			this.groupBoxMultipleTranslation.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxTranslation
			// 
			resources.ApplyResources(this.groupBoxTranslation, "groupBoxTranslation");
			this.groupBoxTranslation.Controls.Add(this.checkBoxFuzzyMatch);
			this.groupBoxTranslation.Controls.Add(this.TranslationMaxHits);
			this.groupBoxTranslation.Controls.Add(this.TranslationMinMatch);
			this.groupBoxTranslation.Controls.Add(this.label2);
			this.groupBoxTranslation.Controls.Add(this.label1);
			this.groupBoxTranslation.Name = "groupBoxTranslation";
			this.groupBoxTranslation.TabStop = false;
			// 
			// checkBoxFuzzyMatch
			// 
			resources.ApplyResources(this.checkBoxFuzzyMatch, "checkBoxFuzzyMatch");
			this.checkBoxFuzzyMatch.Name = "checkBoxFuzzyMatch";
			this.checkBoxFuzzyMatch.UseVisualStyleBackColor = true;
			// 
			// TranslationMaxHits
			// 
			resources.ApplyResources(this.TranslationMaxHits, "TranslationMaxHits");
			this.TranslationMaxHits.Name = "TranslationMaxHits";
			this.TranslationMaxHits.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// TranslationMinMatch
			// 
			resources.ApplyResources(this.TranslationMinMatch, "TranslationMinMatch");
			this.TranslationMinMatch.Name = "TranslationMinMatch";
			this.TranslationMinMatch.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// groupBoxConcordance
			// 
			resources.ApplyResources(this.groupBoxConcordance, "groupBoxConcordance");
			this.groupBoxConcordance.Controls.Add(this.ConcordanceMaxHits);
			this.groupBoxConcordance.Controls.Add(this.ConcordanceMinMatch);
			this.groupBoxConcordance.Controls.Add(this.label4);
			this.groupBoxConcordance.Controls.Add(this.label3);
			this.groupBoxConcordance.Name = "groupBoxConcordance";
			this.groupBoxConcordance.TabStop = false;
			// 
			// ConcordanceMaxHits
			// 
			resources.ApplyResources(this.ConcordanceMaxHits, "ConcordanceMaxHits");
			this.ConcordanceMaxHits.Name = "ConcordanceMaxHits";
			this.ConcordanceMaxHits.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
			// 
			// ConcordanceMinMatch
			// 
			resources.ApplyResources(this.ConcordanceMinMatch, "ConcordanceMinMatch");
			this.ConcordanceMinMatch.Name = "ConcordanceMinMatch";
			this.ConcordanceMinMatch.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// groupBoxMultipleTranslation
			// 
			resources.ApplyResources(this.groupBoxMultipleTranslation, "groupBoxMultipleTranslation");
			this.groupBoxMultipleTranslation.Controls.Add(this.radioButtonFirstMatch);
			this.groupBoxMultipleTranslation.Controls.Add(this.radioButtonBestMatch);
			this.groupBoxMultipleTranslation.Name = "groupBoxMultipleTranslation";
			this.groupBoxMultipleTranslation.TabStop = false;
			// 
			// radioButtonFirstMatch
			// 
			resources.ApplyResources(this.radioButtonFirstMatch, "radioButtonFirstMatch");
			this.radioButtonFirstMatch.Name = "radioButtonFirstMatch";
			this.radioButtonFirstMatch.TabStop = true;
			this.radioButtonFirstMatch.UseVisualStyleBackColor = true;
			// 
			// radioButtonBestMatch
			// 
			resources.ApplyResources(this.radioButtonBestMatch, "radioButtonBestMatch");
			this.radioButtonBestMatch.Name = "radioButtonBestMatch";
			this.radioButtonBestMatch.TabStop = true;
			this.radioButtonBestMatch.UseVisualStyleBackColor = true;
			// 
			// SearchSubForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxMultipleTranslation);
			this.Controls.Add(this.groupBoxConcordance);
			this.Controls.Add(this.groupBoxTranslation);
			this.Name = "SearchSubForm";
			this.groupBoxTranslation.ResumeLayout(false);
			this.groupBoxTranslation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TranslationMaxHits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TranslationMinMatch)).EndInit();
			this.groupBoxConcordance.ResumeLayout(false);
			this.groupBoxConcordance.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ConcordanceMaxHits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ConcordanceMinMatch)).EndInit();
			this.groupBoxMultipleTranslation.ResumeLayout(false);
			this.groupBoxMultipleTranslation.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxTranslation;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown TranslationMaxHits;
		private System.Windows.Forms.NumericUpDown TranslationMinMatch;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBoxFuzzyMatch;
		private System.Windows.Forms.GroupBox groupBoxConcordance;
		private System.Windows.Forms.NumericUpDown ConcordanceMaxHits;
		private System.Windows.Forms.NumericUpDown ConcordanceMinMatch;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBoxMultipleTranslation;
		private System.Windows.Forms.RadioButton radioButtonFirstMatch;
		private System.Windows.Forms.RadioButton radioButtonBestMatch;
	}
}
