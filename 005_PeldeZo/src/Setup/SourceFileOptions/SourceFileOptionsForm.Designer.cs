using System.ComponentModel;
using System.Windows.Forms;

namespace PeldeZo.Setup.SourceFileOptions {
    partial class SourceFileOptionsForm {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private IContainer components;
        private CheckBox cbDiscardMetadata;
        private Button btnCancel;
        private Button btnOk;
        
        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SourceFileOptionsForm));
            this.cbDiscardMetadata = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbDiscardMetadata
            // 
            resources.ApplyResources(this.cbDiscardMetadata, "cbDiscardMetadata");
            this.cbDiscardMetadata.Name = "cbDiscardMetadata";
            this.cbDiscardMetadata.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // SourceFileOptionsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cbDiscardMetadata);
            this.Name = "SourceFileOptionsForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
