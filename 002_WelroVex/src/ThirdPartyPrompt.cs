/*
 * Enter answers Yes and Escape No through AcceptButton and CancelButton. PromptMicrosoftBing
 * reuses the whole layout and changes only the name and the message.
 */
using System;
using System.Windows.Forms;

namespace WelroVex
{
    /// <summary>
    /// Asks before a provider is switched on whether texts may go to the third-party service.
    /// Yes or No close it; chkNotAgain tells whether to ask again. The caller appends the
    /// provider's name to the title.
    /// </summary>
    public class ThirdPartyPrompt : Form
    {
        internal System.Windows.Forms.CheckBox chkNotAgain;
        /// <summary>
        /// Protected so that a subclass can replace the text after the base constructor has run
        /// InitializeComponent.
        /// </summary>
        protected System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;

        public ThirdPartyPrompt()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.chkNotAgain = new System.Windows.Forms.CheckBox();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(400, 64);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "The texts you translate with this provider are sent over the internet to a third-party service, whose terms of use apply to them. Do you want to use this provider?";
            // 
            // chkNotAgain
            // 
            this.chkNotAgain.Location = new System.Drawing.Point(12, 84);
            this.chkNotAgain.Name = "chkNotAgain";
            this.chkNotAgain.Size = new System.Drawing.Size(240, 20);
            this.chkNotAgain.TabIndex = 1;
            this.chkNotAgain.Text = "Do not ask again";
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(256, 112);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.TabIndex = 2;
            this.btnYes.Text = "Yes";
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(337, 112);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.TabIndex = 3;
            this.btnNo.Text = "No";
            // 
            // ThirdPartyPrompt
            // 
            this.AcceptButton = this.btnYes;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(424, 147);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.chkNotAgain);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ThirdPartyPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Activate ";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// The same question for the Microsoft Translator service.
    /// </summary>
    public class PromptMicrosoftBing : ThirdPartyPrompt
    {
        public PromptMicrosoftBing()
        {
            this.Name = "PromptMicrosoftBing";
            this.lblMessage.Text = "The texts you translate with this provider are sent over the internet to Microsoft Translator (Bing), whose terms of use apply to them. Do you want to use this provider?";
        }
    }
}
