/*
 * Copies five integer penalty settings from an ISetupPenalties object into numeric spin boxes and
 * back. SetData must succeed before GetData, which otherwise returns false and writes nothing.
 */
using System.Windows.Forms;

using DrameLio.Properties;
using DrameLio.Contracts;
using DrameLio.Resources;

namespace DrameLio.Forms
{
	public partial class PenaltiesSubForm : BaseSubForm
	{
		private ISetupPenalties _SetupPenalties;
		private bool _Symetric;

		public PenaltiesSubForm()
		{
			InitializeComponent();
		}

		public override bool SetData(object obj)
		{
			_SetupPenalties = obj as ISetupPenalties;
			if (_SetupPenalties == null)
				return false;
			_Symetric = true;

			// Setting a spin box Value outside its Minimum and Maximum throws
			// ArgumentOutOfRangeException.
			MissingFormattingPenalty.Value = (decimal)_SetupPenalties.MissingFormatting;
			DifferentFormattingPenalty.Value = (decimal)_SetupPenalties.DifferentFormatting;
			MultipleTranslationPenalty.Value = (decimal)_SetupPenalties.MultipleTranslation;
			AutoLocatlizationPenalty.Value = (decimal)_SetupPenalties.AutoLocalization;
			TextReplacementPenalty.Value = (decimal)_SetupPenalties.TextReplacement;
			return true;
		}

		public override bool GetData()
		{
			// _Symetric is set only by a successful SetData.
			if (_SetupPenalties == null || !_Symetric)
				return false;

			// The int cast truncates any fraction, so 2.7 becomes 2.
			_SetupPenalties.MissingFormatting = (int) MissingFormattingPenalty.Value;
			_SetupPenalties.DifferentFormatting = (int) DifferentFormattingPenalty.Value;
			_SetupPenalties.MultipleTranslation = (int) MultipleTranslationPenalty.Value;
			_SetupPenalties.AutoLocalization = (int) AutoLocatlizationPenalty.Value;
			_SetupPenalties.TextReplacement = (int) TextReplacementPenalty.Value;

			return true;
		}
	}
}
