namespace Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard
{
    partial class ConvertingWsPackageSettingsWizardPageControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvertingWsPackageSettingsWizardPageControl));
            this._checkBoxRunAnalysis = new System.Windows.Forms.CheckBox();
            this._checkboxUseCustomTmSettings = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // _checkBoxRunAnalysis
            // 
            this._checkBoxRunAnalysis.AutoSize = true;
            this._checkBoxRunAnalysis.Checked = true;
            this._checkBoxRunAnalysis.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkBoxRunAnalysis.Location = new System.Drawing.Point(48, 20);
            this._checkBoxRunAnalysis.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this._checkBoxRunAnalysis.Name = "_checkBoxRunAnalysis";
            this._checkBoxRunAnalysis.Size = new System.Drawing.Size(406, 29);
            this._checkBoxRunAnalysis.TabIndex = 0;
            this._checkBoxRunAnalysis.Text = StringResources.GenerateTranslationAndAnalysisStatistics;
            this._checkBoxRunAnalysis.UseVisualStyleBackColor = true;
            // 
            // _checkboxUseCustomTmSettings
            // 
            this._checkboxUseCustomTmSettings.AutoSize = true;
            this._checkboxUseCustomTmSettings.Location = new System.Drawing.Point(48, 63);
            this._checkboxUseCustomTmSettings.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this._checkboxUseCustomTmSettings.Name = "_checkboxUseCustomTmSettings";
            this._checkboxUseCustomTmSettings.Size = new System.Drawing.Size(755, 29);
            this._checkboxUseCustomTmSettings.TabIndex = 1;
            this._checkboxUseCustomTmSettings.Text = StringResources.ConvertingWsPackageSettingsWizardPageControl_UseCustomTM;
            this._checkboxUseCustomTmSettings.UseVisualStyleBackColor = true;
            // 
            // ConvertingWsPackageSettingsWizardPageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._checkboxUseCustomTmSettings);
            this.Controls.Add(this._checkBoxRunAnalysis);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "ConvertingWsPackageSettingsWizardPageControl";
            this.Size = new System.Drawing.Size(966, 434);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.CheckBox _checkBoxRunAnalysis;
        public System.Windows.Forms.CheckBox _checkboxUseCustomTmSettings;
    }
}
