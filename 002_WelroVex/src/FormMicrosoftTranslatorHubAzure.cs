/*
 * Modal dialog that edits the single API key of the translator hub provider passed in by the
 * caller. The constructor prefills the box from the provider. OK copies the box back, saves the
 * provider's settings and closes with DialogResult.OK. Cancel closes through the button's
 * designer-set DialogResult without touching the provider.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using Pass.EditorPlugins.WelroVexEditor.Localization;
using PassLib;


namespace WelroVex
{
    /// <summary>
    /// Form to login to Microsoft Translator Hub (Azure SubscriptionProvider)
    /// </summary>
    public class FormMicrosoftTranslatorHubAzure : PlForm
    {
        /// <summary>
        /// Reference the instance of the Microsoft Translator Hub provider.
        /// </summary>
        private ATProviderMSTranslatorHubAzure _provider;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.LinkLabel linkSteps;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtAPIKey;
        private System.Windows.Forms.Label lblClientId;
        private System.Windows.Forms.Label lblSteps;
        private System.Windows.Forms.LinkLabel linkExplanation;
        private System.Windows.Forms.Label lblSummary;

        internal FormMicrosoftTranslatorHubAzure(ATProviderMSTranslatorHubAzure provider)
        {
            InitializeComponent();
            _provider = provider;

            // Prefilling means that pressing OK without edits writes the same key back.
            txtAPIKey.Text = _provider.APIKey;
        }

        private void FormMicrosoftTranslatorHubAzure_Load(object sender, EventArgs e)
        {

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            GetData();
            // Assigning DialogResult on a form shown with ShowDialog closes it; GetData runs
            // first, so the key is saved before the caller sees OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {            
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void lblSummary_Click(object sender, EventArgs e)
        {

        }

        private void linkExplanation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://research.microsoft.com/en-us/projects/microsofttranslatorhub/");
        }

        private void linkSteps_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://docs.microsofttranslator.com/text-translate.html#/");
        }

        private void linkLabelVisit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://hub.microsofttranslator.com/Help/Download/Microsoft%20Translator%20Hub%20API%20Guide.pdf");
        }

        /// <summary>
        /// Gets credentials from the GUI, sets them in the provider and saves settings
        /// </summary>
        private void GetData()
        {
            // The text is stored as typed, with no trimming or empty check, so an empty box stores
            // an empty key.
            _provider.APIKey = txtAPIKey.Text;
            
            _provider.SaveSettings();
        }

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

        /// <summary>
        /// Layout and texts are fixed in code here, and only the summary text comes from resources.
        /// Cancel closes through its DialogResult property, and OK through btnOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMicrosoftTranslatorHubAzure));
            this.linkSteps = new System.Windows.Forms.LinkLabel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtAPIKey = new System.Windows.Forms.TextBox();
            this.lblClientId = new System.Windows.Forms.Label();
            this.lblSteps = new System.Windows.Forms.Label();
            this.linkExplanation = new System.Windows.Forms.LinkLabel();
            this.lblSummary = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkSteps
            // 
            this.linkSteps.AutoSize = true;
            this.linkSteps.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkSteps.LinkArea = new System.Windows.Forms.LinkArea(20, 5);
            this.linkSteps.Location = new System.Drawing.Point(12, 160);
            this.linkSteps.Name = "linkSteps";
            this.linkSteps.Size = new System.Drawing.Size(437, 17);
            this.linkSteps.TabIndex = 33;
            this.linkSteps.TabStop = true;
            this.linkSteps.Text = "View a step by step guide for Microsoft Translator Hub using Azure Subscription Portal";
            this.linkSteps.UseCompatibleTextRendering = true;
            this.linkSteps.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSteps_LinkClicked);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(379, 247);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(296, 247);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 31;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtAPIKey
            // 
            this.txtAPIKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAPIKey.Location = new System.Drawing.Point(98, 199);
            this.txtAPIKey.Name = "txtAPIKey";
            this.txtAPIKey.Size = new System.Drawing.Size(320, 20);
            this.txtAPIKey.TabIndex = 30;
            // 
            // lblClientId
            // 
            this.lblClientId.AutoSize = true;
            this.lblClientId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblClientId.Location = new System.Drawing.Point(17, 202);
            this.lblClientId.Name = "lblClientId";
            this.lblClientId.Size = new System.Drawing.Size(75, 13);
            this.lblClientId.TabIndex = 29;
            this.lblClientId.Text = "Azure API Key";
            // 
            // lblSteps
            // 
            this.lblSteps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSteps.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSteps.Location = new System.Drawing.Point(12, 115);
            this.lblSteps.Name = "lblSteps";
            this.lblSteps.Size = new System.Drawing.Size(442, 32);
            this.lblSteps.TabIndex = 28;
            this.lblSteps.Text = "You need to first register an application on your Microsoft Azure Marketplace account, and then setup and deploy a trained translation system";
            // 
            // linkExplanation
            // 
            this.linkExplanation.AutoSize = true;
            this.linkExplanation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkExplanation.LinkArea = new System.Windows.Forms.LinkArea(20, 12);
            this.linkExplanation.Location = new System.Drawing.Point(12, 85);
            this.linkExplanation.Name = "linkExplanation";
            this.linkExplanation.Size = new System.Drawing.Size(177, 17);
            this.linkExplanation.TabIndex = 27;
            this.linkExplanation.TabStop = true;
            this.linkExplanation.Text = "View an explanatory MSDN Article";
            this.linkExplanation.UseCompatibleTextRendering = true;
            this.linkExplanation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkExplanation_LinkClicked);
            // 
            // lblSummary
            // 
            this.lblSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummary.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSummary.Location = new System.Drawing.Point(12, 11);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(442, 65);
            this.lblSummary.TabIndex = 26;
            this.lblSummary.Text = resources.GetString("lblSummary.Text");
            // 
            // FormMicrosoftTranslatorHubAzure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 280);
            this.Controls.Add(this.linkSteps);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtAPIKey);
            this.Controls.Add(this.lblClientId);
            this.Controls.Add(this.lblSteps);
            this.Controls.Add(this.linkExplanation);
            this.Controls.Add(this.lblSummary);
            this.Name = "FormMicrosoftTranslatorHubAzure";
            this.Text = "Microsoft Translator Hub (Azure Subscription)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
