/*
 * Shows one language pair, or all pairs at once, in a sub-form and writes the base-checking option
 * straight back when the check box changes. SetData picks the mode from the object's runtime type
 * and keeps a single pair in m_languagePair, which the CheckedChanged handler then edits.
 */
using System;
using System.Windows.Forms;

using DrameLio.Data;
using DrameLio.Contracts;
using DrameLio.Resources;

namespace DrameLio.Forms
{
	public partial class LangPairSubForm : BaseSubForm
	{
		/// <summary>
		/// Null in all-pairs mode, so the check box handler then changes nothing.
		/// </summary>
		private SetupLanguagePair m_languagePair;

		public LangPairSubForm()
		{
			InitializeComponent();
		}

		public override bool SetData(object obj)
		{
			ISetupAllLanguagePair allLanguagePair = obj as ISetupAllLanguagePair;
			if (allLanguagePair == null)
				return false;

			if (allLanguagePair is SetupLanguagePair)
			{
				m_languagePair = allLanguagePair as SetupLanguagePair;
				string langDirection = (allLanguagePair as ISetupLanguagePair).GetLanguageDirection();
				groupBoxLangPair.Text = langDirection;
				labelDescription.Text = string.Format(TSStringTable.STR_LANG_PAIR_LABEL_TEXT, langDirection);
				m_enableLanguageBaseChecking.Visible = true;
				// m_languagePair is assigned first, so any CheckedChanged this raises writes the
				// same value back.
				m_enableLanguageBaseChecking.Checked = m_languagePair.AllowLanguageBaseChecking;
			}
			else if (allLanguagePair is SetupAllLanguagePair)
			{
				m_languagePair = null;
				groupBoxLangPair.Text = "All Language Pair";
				labelDescription.Text = string.Format(TSStringTable.STR_LANG_PAIR_LABEL_TEXT, "all language pairs");
				m_enableLanguageBaseChecking.Visible = false;
			}

			return true;
		}

		private void m_enableLanguageBaseChecking_CheckedChanged(object sender, EventArgs e)
		{
			if (m_languagePair != null)
				m_languagePair.AllowLanguageBaseChecking = m_enableLanguageBaseChecking.Checked;
		}
	}
}
