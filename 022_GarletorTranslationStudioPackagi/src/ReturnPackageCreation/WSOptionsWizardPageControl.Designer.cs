using System.ComponentModel;
using System.Windows.Forms;
using Garletor.Desktop.Platform.Wizard.Interfaces;
using Garletor.TranslationStudio.Api.Packaging;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation
{
	public partial class WSOptionsWizardPageControl : UserControl, IWizardControl
	{
		private IContainer components;

		private TableLayoutPanel _tableLayoutPanel;

		private TextBox _targetFolderTextBox;

		private Button _browseButton;

		private Label _targetFolderLabel;

		private Label _commentLabel;

		private TextBox _commentTextBox;

		private RadioButton _filePackageLocationRadioButton;

		private RadioButton _serverPackageLocationRadioButton;

		private TextBox _targetUrlTextBox;

		private Button _authenticationButton;

		private ErrorProvider _errorProvider;

		private CheckBox chkImportUploadOnly;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(WSOptionsWizardPageControl));
			this._tableLayoutPanel = new TableLayoutPanel();
			this._targetFolderLabel = new Label();
			this._serverPackageLocationRadioButton = new RadioButton();
			this._targetUrlTextBox = new TextBox();
			this._authenticationButton = new Button();
			this.chkImportUploadOnly = new CheckBox();
			this._filePackageLocationRadioButton = new RadioButton();
			this._targetFolderTextBox = new TextBox();
			this._browseButton = new Button();
			this._commentLabel = new Label();
			this._commentTextBox = new TextBox();
			this._errorProvider = new ErrorProvider(this.components);
			this._tableLayoutPanel.SuspendLayout();
			((ISupportInitialize)this._errorProvider).BeginInit();
			base.SuspendLayout();
			resources.ApplyResources(this._tableLayoutPanel, "_tableLayoutPanel");
			this._tableLayoutPanel.Controls.Add(this._targetFolderLabel, 0, 0);
			this._tableLayoutPanel.Controls.Add(this._serverPackageLocationRadioButton, 0, 1);
			this._tableLayoutPanel.Controls.Add(this._targetUrlTextBox, 1, 1);
			this._tableLayoutPanel.Controls.Add(this._authenticationButton, 2, 1);
			this._tableLayoutPanel.Controls.Add(this.chkImportUploadOnly, 1, 2);
			this._tableLayoutPanel.Controls.Add(this._filePackageLocationRadioButton, 0, 3);
			this._tableLayoutPanel.Controls.Add(this._targetFolderTextBox, 1, 3);
			this._tableLayoutPanel.Controls.Add(this._browseButton, 2, 3);
			this._tableLayoutPanel.Controls.Add(this._commentLabel, 0, 4);
			this._tableLayoutPanel.Controls.Add(this._commentTextBox, 0, 5);
			this._tableLayoutPanel.Name = "_tableLayoutPanel";
			resources.ApplyResources(this._targetFolderLabel, "_targetFolderLabel");
			this._tableLayoutPanel.SetColumnSpan(this._targetFolderLabel, 2);
			this._targetFolderLabel.Name = "_targetFolderLabel";
			resources.ApplyResources(this._serverPackageLocationRadioButton, "_serverPackageLocationRadioButton");
			this._serverPackageLocationRadioButton.Checked = true;
			this._serverPackageLocationRadioButton.Name = "_serverPackageLocationRadioButton";
			this._serverPackageLocationRadioButton.TabStop = true;
			this._serverPackageLocationRadioButton.UseVisualStyleBackColor = true;
			this._serverPackageLocationRadioButton.CheckedChanged += this._serverPackageLocationRadioButton_CheckedChanged;
			resources.ApplyResources(this._targetUrlTextBox, "_targetUrlTextBox");
			this._targetUrlTextBox.Name = "_targetUrlTextBox";
			resources.ApplyResources(this._authenticationButton, "_authenticationButton");
			this._authenticationButton.Name = "_authenticationButton";
			this._authenticationButton.UseVisualStyleBackColor = true;
			this._authenticationButton.Click += this._authenticationButton_Click;
			resources.ApplyResources(this.chkImportUploadOnly, "chkImportUploadOnly");
			this.chkImportUploadOnly.Name = "chkImportUploadOnly";
			this.chkImportUploadOnly.UseVisualStyleBackColor = true;
			this.chkImportUploadOnly.CheckedChanged += this._chkImportMonitor_CheckedChanged;
			resources.ApplyResources(this._filePackageLocationRadioButton, "_filePackageLocationRadioButton");
			this._filePackageLocationRadioButton.Name = "_filePackageLocationRadioButton";
			this._filePackageLocationRadioButton.UseVisualStyleBackColor = true;
			this._filePackageLocationRadioButton.CheckedChanged += this._filePackageLocationRadioButton_CheckedChanged;
			resources.ApplyResources(this._targetFolderTextBox, "_targetFolderTextBox");
			this._targetFolderTextBox.Name = "_targetFolderTextBox";
			resources.ApplyResources(this._browseButton, "_browseButton");
			this._browseButton.Name = "_browseButton";
			this._browseButton.UseVisualStyleBackColor = true;
			this._browseButton.Click += this._browseButton_Click;
			resources.ApplyResources(this._commentLabel, "_commentLabel");
			this._tableLayoutPanel.SetColumnSpan(this._commentLabel, 2);
			this._commentLabel.Name = "_commentLabel";
			resources.ApplyResources(this._commentTextBox, "_commentTextBox");
			this._tableLayoutPanel.SetColumnSpan(this._commentTextBox, 3);
			this._commentTextBox.Name = "_commentTextBox";
			this._errorProvider.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;
			this._errorProvider.ContainerControl = this;
			base.Controls.Add(this._tableLayoutPanel);
			base.Name = "WSOptionsWizardPageControl";
			resources.ApplyResources(this, "$this");
			this._tableLayoutPanel.ResumeLayout(false);
			this._tableLayoutPanel.PerformLayout();
			((ISupportInitialize)this._errorProvider).EndInit();
			base.ResumeLayout(false);
		}
	}
}
