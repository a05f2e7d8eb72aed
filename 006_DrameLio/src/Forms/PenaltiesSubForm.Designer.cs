namespace DrameLio.Forms
{
	partial class PenaltiesSubForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PenaltiesSubForm));
			this.groupBoxPenalties = new System.Windows.Forms.GroupBox();
			this.TextReplacementPenalty = new System.Windows.Forms.NumericUpDown();
			this.AutoLocatlizationPenalty = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.MultipleTranslationPenalty = new System.Windows.Forms.NumericUpDown();
			this.DifferentFormattingPenalty = new System.Windows.Forms.NumericUpDown();
			this.MissingFormattingPenalty = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxPenalties.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TextReplacementPenalty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AutoLocatlizationPenalty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MultipleTranslationPenalty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DifferentFormattingPenalty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MissingFormattingPenalty)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxPenalties
			// 
			resources.ApplyResources(this.groupBoxPenalties, "groupBoxPenalties");
			this.groupBoxPenalties.Controls.Add(this.TextReplacementPenalty);
			this.groupBoxPenalties.Controls.Add(this.AutoLocatlizationPenalty);
			this.groupBoxPenalties.Controls.Add(this.label5);
			this.groupBoxPenalties.Controls.Add(this.label4);
			this.groupBoxPenalties.Controls.Add(this.MultipleTranslationPenalty);
			this.groupBoxPenalties.Controls.Add(this.DifferentFormattingPenalty);
			this.groupBoxPenalties.Controls.Add(this.MissingFormattingPenalty);
			this.groupBoxPenalties.Controls.Add(this.label3);
			this.groupBoxPenalties.Controls.Add(this.label2);
			this.groupBoxPenalties.Controls.Add(this.label1);
			this.groupBoxPenalties.Name = "groupBoxPenalties";
			this.groupBoxPenalties.TabStop = false;
			// 
			// TextReplacementPenalty
			// 
			resources.ApplyResources(this.TextReplacementPenalty, "TextReplacementPenalty");
			this.TextReplacementPenalty.Name = "TextReplacementPenalty";
			// 
			// AutoLocatlizationPenalty
			// 
			resources.ApplyResources(this.AutoLocatlizationPenalty, "AutoLocatlizationPenalty");
			this.AutoLocatlizationPenalty.Name = "AutoLocatlizationPenalty";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// MultipleTranslationPenalty
			// 
			resources.ApplyResources(this.MultipleTranslationPenalty, "MultipleTranslationPenalty");
			this.MultipleTranslationPenalty.Name = "MultipleTranslationPenalty";
			this.MultipleTranslationPenalty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// DifferentFormattingPenalty
			// 
			resources.ApplyResources(this.DifferentFormattingPenalty, "DifferentFormattingPenalty");
			this.DifferentFormattingPenalty.Name = "DifferentFormattingPenalty";
			this.DifferentFormattingPenalty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// MissingFormattingPenalty
			// 
			resources.ApplyResources(this.MissingFormattingPenalty, "MissingFormattingPenalty");
			this.MissingFormattingPenalty.Name = "MissingFormattingPenalty";
			this.MissingFormattingPenalty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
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
			// PenaltiesSubForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxPenalties);
			this.Name = "PenaltiesSubForm";
			this.groupBoxPenalties.ResumeLayout(false);
			this.groupBoxPenalties.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TextReplacementPenalty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AutoLocatlizationPenalty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MultipleTranslationPenalty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DifferentFormattingPenalty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MissingFormattingPenalty)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxPenalties;
		private System.Windows.Forms.NumericUpDown MultipleTranslationPenalty;
		private System.Windows.Forms.NumericUpDown DifferentFormattingPenalty;
		private System.Windows.Forms.NumericUpDown MissingFormattingPenalty;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown TextReplacementPenalty;
		private System.Windows.Forms.NumericUpDown AutoLocatlizationPenalty;
	}
}
