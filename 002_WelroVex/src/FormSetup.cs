/*
 * The constructor looks up the Google and the Microsoft provider in the AutoTranslator by name and
 * fills each provider's group of controls from its current settings. btnOK_Click writes the
 * controls back into the same provider objects and has each save its settings. InitializeComponent
 * builds both groups through InitializeProviderGroup, at different heights. Cancel closes the
 * dialog through its DialogResult and no handler of it touches the providers, so their settings
 * stay as they were.
 */
using System;
using System.Windows.Forms;

namespace WelroVex
{
    /// <summary>
    /// Setup of the providers other than Language Cloud: the API key of Google Translate and of
    /// Microsoft Translator, and a monthly limit of the characters sent to each. OK stores them.
    /// </summary>
    public class FormSetup : Form
    {
        /// <summary>
        /// Found by the name "Google Translate v2" with an 'as' cast; the constructor uses it with
        /// no null check, so the lookup must give a provider of this type.
        /// </summary>
        private ATProviderGoogle2 _google;
        private ATProviderMicrosoft _microsoft;

        private System.Windows.Forms.GroupBox groupGoogle;
        private System.Windows.Forms.Label lblGoogleKey;
        private System.Windows.Forms.TextBox txtGoogleKey;
        private System.Windows.Forms.CheckBox chkGoogleLimit;
        private System.Windows.Forms.NumericUpDown numGoogleLimit;
        private System.Windows.Forms.Label lblGoogleCount;
        private System.Windows.Forms.GroupBox groupMicrosoft;
        private System.Windows.Forms.Label lblMicrosoftKey;
        private System.Windows.Forms.TextBox txtMicrosoftKey;
        private System.Windows.Forms.CheckBox chkMicrosoftLimit;
        private System.Windows.Forms.NumericUpDown numMicrosoftLimit;
        private System.Windows.Forms.Label lblMicrosoftCount;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        internal FormSetup(AutoTranslator autoTranslator)
        {
            InitializeComponent();
            _google = autoTranslator.GetProvider("Google Translate v2") as ATProviderGoogle2;
            _microsoft = autoTranslator.GetProvider("Microsoft Translator") as ATProviderMicrosoft;

            txtGoogleKey.Text = _google.APIKey;
            chkGoogleLimit.Checked = _google.UseLimit;
            // NumericUpDown throws on a value outside Minimum (0 by default) and Maximum
            // (int.MaxValue), so a negative stored limit stops the constructor here.
            numGoogleLimit.Value = _google.LimitChars;
            // The label still holds the "{0:N0}" pattern set in InitializeProviderGroup, so
            // InitializeComponent must have run; the pattern is replaced by the result, so this
            // formats once. A count of 12345 shows as "12,345" in an English culture.
            lblGoogleCount.Text = String.Format(lblGoogleCount.Text, _google.GetCurrentCharacterCount());

            txtMicrosoftKey.Text = _microsoft.APIKey;
            chkMicrosoftLimit.Checked = _microsoft.UseLimit;
            numMicrosoftLimit.Value = _microsoft.LimitChars;
            lblMicrosoftCount.Text = String.Format(lblMicrosoftCount.Text, _microsoft.GetCurrentCharacterCount());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trim drops spaces or line breaks copied along with the key.
            _google.APIKey = txtGoogleKey.Text.Trim();
            _google.UseLimit = chkGoogleLimit.Checked;
            // Maximum is int.MaxValue, so the decimal always fits the int cast.
            _google.LimitChars = (int)numGoogleLimit.Value;
            // Each provider saves on its own; if Google's save throws, Microsoft's values are not
            // written and DialogResult stays unset.
            _google.SaveSettings();

            _microsoft.APIKey = txtMicrosoftKey.Text.Trim();
            _microsoft.UseLimit = chkMicrosoftLimit.Checked;
            _microsoft.LimitChars = (int)numMicrosoftLimit.Value;
            _microsoft.SaveSettings();

            // btnOK has no DialogResult of its own, so this line is what closes the modal dialog,
            // also when Enter triggers it as AcceptButton.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.groupGoogle = new System.Windows.Forms.GroupBox();
            this.lblGoogleKey = new System.Windows.Forms.Label();
            this.txtGoogleKey = new System.Windows.Forms.TextBox();
            this.chkGoogleLimit = new System.Windows.Forms.CheckBox();
            this.numGoogleLimit = new System.Windows.Forms.NumericUpDown();
            this.lblGoogleCount = new System.Windows.Forms.Label();
            this.groupMicrosoft = new System.Windows.Forms.GroupBox();
            this.lblMicrosoftKey = new System.Windows.Forms.Label();
            this.txtMicrosoftKey = new System.Windows.Forms.TextBox();
            this.chkMicrosoftLimit = new System.Windows.Forms.CheckBox();
            this.numMicrosoftLimit = new System.Windows.Forms.NumericUpDown();
            this.lblMicrosoftCount = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            InitializeProviderGroup(this.groupGoogle, "Google Translate", 12, this.lblGoogleKey, this.txtGoogleKey, this.chkGoogleLimit, this.numGoogleLimit, this.lblGoogleCount);
            InitializeProviderGroup(this.groupMicrosoft, "Microsoft Translator", 130, this.lblMicrosoftKey, this.txtMicrosoftKey, this.chkMicrosoftLimit, this.numMicrosoftLimit, this.lblMicrosoftCount);
            this.txtGoogleKey.Name = "txtGoogleKey";
            this.chkGoogleLimit.Name = "chkGoogleLimit";
            this.numGoogleLimit.Name = "numGoogleLimit";
            this.txtMicrosoftKey.Name = "txtMicrosoftKey";
            this.chkMicrosoftLimit.Name = "chkMicrosoftLimit";
            this.numMicrosoftLimit.Name = "numMicrosoftLimit";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(256, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(337, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // FormSetup
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 285);
            this.Controls.Add(this.groupGoogle);
            this.Controls.Add(this.groupMicrosoft);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Other providers";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lays out one provider box 110 high at the given top; tops 12 and 130 leave 8 pixels
        /// between the two boxes.
        /// </summary>
        private static void InitializeProviderGroup(GroupBox group, string title, int top, Label lblKey, TextBox txtKey, CheckBox chkLimit, NumericUpDown numLimit, Label lblCount)
        {
            group.Location = new System.Drawing.Point(12, top);
            group.Size = new System.Drawing.Size(400, 110);
            group.Text = title;
            lblKey.Location = new System.Drawing.Point(10, 25);
            lblKey.Size = new System.Drawing.Size(80, 17);
            lblKey.Text = "API key:";
            txtKey.Location = new System.Drawing.Point(100, 22);
            txtKey.Size = new System.Drawing.Size(290, 20);
            chkLimit.Location = new System.Drawing.Point(10, 52);
            chkLimit.Size = new System.Drawing.Size(220, 20);
            chkLimit.Text = "Limit characters per month to";
            numLimit.Location = new System.Drawing.Point(240, 52);
            numLimit.Size = new System.Drawing.Size(150, 20);
            numLimit.Maximum = int.MaxValue;
            numLimit.ThousandsSeparator = true;
            lblCount.Location = new System.Drawing.Point(10, 82);
            lblCount.Size = new System.Drawing.Size(380, 17);
            // A format pattern, not final text: the constructor puts the provider's character
            // count into it.
            lblCount.Text = "Characters sent this month: {0:N0}";
            group.Controls.Add(lblKey);
            group.Controls.Add(txtKey);
            group.Controls.Add(chkLimit);
            group.Controls.Add(numLimit);
            group.Controls.Add(lblCount);
        }
    }
}
