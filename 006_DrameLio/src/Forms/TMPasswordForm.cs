/*
 * Asks for the password of a file-based translation memory and an access mode, and closes with OK
 * only once Unlock accepts the password. The caller then reads the choices into a FileTMUser
 * through GetData.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Garletor.LanguagePlatform.TranslationMemory;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using Garletor.LanguagePlatform.Core;

using DrameLio.Data;
using DrameLio.Resources;

namespace DrameLio.Forms
{
	public partial class TMPasswordForm : Form
	{
		private FileBasedTranslationMemory _fileTM = null;

		public TMPasswordForm(FileBasedTranslationMemory fileTM)
		{
			InitializeComponent();

			_fileTM = fileTM;
			labelCaption.Text = string.Format(TSStringTable.STR_TM_PASSWORD_CAPTION, _fileTM != null ? _fileTM.Name : string.Empty);

			// Index 0 maps to ReadOnly in GetData.
			comboBoxAccessMode.SelectedIndex = 0;
		}

		public void GetData(FileTMUser user)
		{
			// The combo box item order must match these cases; an index outside 0 to 3 leaves
			// user.AccessMode unchanged.
			switch (comboBoxAccessMode.SelectedIndex)
			{
				case 0:
					user.AccessMode = PETranslationMemoryFileAccessMode.ReadOnly;
					break;
				case 1:
					user.AccessMode = PETranslationMemoryFileAccessMode.ReadWrite;
					break;
				case 2:
					user.AccessMode = PETranslationMemoryFileAccessMode.Maintenance;
					break;
				case 3:
					user.AccessMode = PETranslationMemoryFileAccessMode.Administrator;
					break;
			}
			user.Password = textBoxPassword.Text;
			user.RememberPassword = checkBoxRememberPassword.Checked;
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			bool OK = true;

			try
			{
				_fileTM.Unlock(textBoxPassword.Text);
			}
			catch (Exception ex)
			{
				// On a failed unlock the error is shown, the password box is cleared and
				// DialogResult stays unset, so the dialog remains open for another try.
				string message = string.Format(TSStringTable.EMSG_TM_OPEN, string.Empty, ex.Message);
				MessageBox.Show(message, TSStringTable.STR_TRANSLATION_MEMEORIES, MessageBoxButtons.OK, MessageBoxIcon.Error);
				textBoxPassword.Text = string.Empty;
				OK = false;
			}

			if (OK)
				this.DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
	}
}
