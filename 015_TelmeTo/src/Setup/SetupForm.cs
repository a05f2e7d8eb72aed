/*
 * Modal dialog that hosts a TranslationMemoriesControl over the settings it is given, and closes
 * by setting DialogResult. OK first lets the control apply its edits through GetData, and the
 * dialog stays open when that returns false. Cancel asks whether to save only after the control
 * has raised DataChanged. Yes takes the OK path, No closes with Cancel, and dismissing the prompt
 * keeps the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pass.AddIn.Core;
using TelmeTo.Data;
using TelmeTo.Properties;

namespace TelmeTo.Setup
{
	public class SetupForm : Form
	{
		private CPAIApplicationTools _ApplicationTools;
		private WorldServerSettings _Settings;
		/// <summary>
		/// Set by DataChanged and never cleared, so after any edit every Cancel prompts.
		/// </summary>
		private bool _HasChangedSettings = false;

		private IContainer components = null;
		private Panel panelData;
		private Panel panel2;
		private PictureBox pictureBox1;
		private Label label1;
		private Button btnCancel;
		private Button btnOK;

		public SetupForm( CPAIApplicationTools  apptools, WorldServerSettings settings )
		{
			InitializeComponent();
			// btnCancel_Click decides whether Cancel closes the setup (the button's own Cancel
			// closed it even when the save prompt was cancelled)
			btnCancel.DialogResult = DialogResult.None;

			_ApplicationTools = apptools;
			_Settings = settings;

			TranslationMemoriesControl tmControl = new TranslationMemoriesControl( _ApplicationTools, _Settings );
			panelData.Controls.Add( tmControl );
			tmControl.Dock = DockStyle.Fill;

			tmControl.DataChanged += OnDataChanged;
		}

		private void btnOK_Click( object sender, EventArgs e )
		{
			// The control added in the constructor is panelData's only child.
			TranslationMemoriesControl tmControl = panelData.Controls[0] as TranslationMemoriesControl;
			if ( tmControl != null )
			{
				// apply the changes from the control onto the settings
				if ( !tmControl.GetData() )
					return;
			}

			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Escape also lands here, since the form's CancelButton is this button.
		/// </summary>
		private void btnCancel_Click( object sender, EventArgs e )
		{
			if( _HasChangedSettings )
			{
                DialogResult result = MessageBox.Show(Resources.strSetupSaveSettingsPrompt, Resources.strWorldServerSettings, MessageBoxButtons.YesNoCancel);

				if( result == DialogResult.Yes )
				{
					btnOK_Click( sender, e );
					return;
				}
				else if( result != DialogResult.No ) return;
			}

			DialogResult = DialogResult.Cancel;
		}

		private void OnDataChanged( object sender, EventArgs e )
		{
			_HasChangedSettings = true;
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager( typeof( SetupForm ) );
			this.panelData = new Panel();
			this.panel2 = new Panel();
			this.label1 = new Label();
			this.pictureBox1 = new PictureBox();
			this.btnCancel = new Button();
			this.btnOK = new Button();
			this.panel2.SuspendLayout();
			( (ISupportInitialize) ( this.pictureBox1 ) ).BeginInit();
			this.SuspendLayout();
			// 
			// panelData
			// 
			resources.ApplyResources( this.panelData, "panelData" );
			this.panelData.Name = "panelData";
			// 
			// panel2
			// 
			this.panel2.BackColor = Color.White;
			this.panel2.Controls.Add( this.label1 );
			this.panel2.Controls.Add( this.pictureBox1 );
			resources.ApplyResources( this.panel2, "panel2" );
			this.panel2.Name = "panel2";
			// 
			// label1
			// 
			resources.ApplyResources( this.label1, "label1" );
			this.label1.Name = "label1";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = Resources.TranslationMemory32;
			resources.ApplyResources( this.pictureBox1, "pictureBox1" );
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// btnCancel
			// 
			resources.ApplyResources( this.btnCancel, "btnCancel" );
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler( this.btnCancel_Click );
			// 
			// btnOK
			// 
			resources.ApplyResources( this.btnOK, "btnOK" );
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler( this.btnOK_Click );
			// 
			// SetupForm
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add( this.btnCancel );
			this.Controls.Add( this.panel2 );
			this.Controls.Add( this.btnOK );
			this.Controls.Add( this.panelData );
			this.Name = "SetupForm";
			this.ShowInTaskbar = false;
			this.panel2.ResumeLayout( false );
			( (ISupportInitialize) ( this.pictureBox1 ) ).EndInit();
			this.ResumeLayout( false );
		}
	}
}
