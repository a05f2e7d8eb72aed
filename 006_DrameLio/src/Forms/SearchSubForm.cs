/*
 * Loads the translation and concordance search limits, the fuzzy-match flag and the search mode
 * from an ISetupSearch object into the controls, and GetData writes them back. GetData returns
 * false and changes nothing until SetData has accepted an object.
 */
using System.Windows.Forms;

using DrameLio.Properties;
using DrameLio.Contracts;
using DrameLio.Resources;
using DrameLio.Data;

namespace DrameLio.Forms
{
	public partial class SearchSubForm : BaseSubForm
	{
		private ISetupSearch _SetupSearch;
		private bool _Symetric;

		public SearchSubForm()
		{
			InitializeComponent();
		}

		public override bool SetData(object obj)
		{
			_SetupSearch = obj as ISetupSearch;
			if (_SetupSearch == null)
				return false;
			_Symetric = true;

			// A stored value outside a spin box's Minimum and Maximum makes the Value setter
			// throw.
			TranslationMinMatch.Value = (decimal) _SetupSearch.TranslationMinimumMatch;
			TranslationMaxHits.Value = (decimal) _SetupSearch.TranslationMaximumHits;
			checkBoxFuzzyMatch.Checked =_SetupSearch.SearchFuzzyMatches;

			ConcordanceMinMatch.Value = (decimal) _SetupSearch.ConcordanceMinimumMatch;
			ConcordanceMaxHits.Value = (decimal) _SetupSearch.ConcordanceMaximumHits;

			// Any mode other than BestMatchesFromAll shows as first match, so after GetData it is
			// stored as MatchesFromFirst.
			if (_SetupSearch.SearchMode == PESearchMode.BestMatchesFromAll)
				radioButtonBestMatch.Checked = true;
			else
				radioButtonFirstMatch.Checked = true;
			return true;
		}

		public override bool GetData()
		{
			if (_SetupSearch == null || !_Symetric)
				return false;

			// Casting the decimal Value to int drops any fraction.
			_SetupSearch.TranslationMinimumMatch = (int) TranslationMinMatch.Value;
			_SetupSearch.TranslationMaximumHits = (int) TranslationMaxHits.Value;
			_SetupSearch.SearchFuzzyMatches = checkBoxFuzzyMatch.Checked;

			_SetupSearch.ConcordanceMinimumMatch = (int) ConcordanceMinMatch.Value;
			_SetupSearch.ConcordanceMaximumHits = (int) ConcordanceMaxHits.Value;
 
			if (radioButtonBestMatch.Checked)
				_SetupSearch.SearchMode = PESearchMode.BestMatchesFromAll;
			else
				_SetupSearch.SearchMode = PESearchMode.MatchesFromFirst;

			return true;
		}
	}
}
