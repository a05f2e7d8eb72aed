/*
 * Binding model for a settings wizard page, holding four IsChecked option flags and a RunAnalysis
 * flag. Every setter goes through MvvmLight's Set, which stores the value and raises
 * PropertyChanged only when the value actually changes, so bound controls are not notified
 * needlessly. The five flags are stored independently, and this class never clears one option when
 * another is set.
 */
using GalaSoft.MvvmLight;

namespace Garletor.TranslationStudio.Packaging.WorldServer.CustomWizardPages
{
    class WsSettingsWizardPageViewModel : ViewModelBase
    {
        private bool _runAnalysis;
        private bool _isCheckedAddNew;
        private bool _isCheckedKeepMostRecent;
        private bool _isCheckedLeaveUnchanged;
        private bool _isCheckedOverwrite;

        public bool IsCheckedAddNew
        {
            get { return _isCheckedAddNew; }
            set
            {
                Set(ref _isCheckedAddNew, value);
            }
        }

        public bool IsCheckedKeepMostRecent
        {
            get { return _isCheckedKeepMostRecent; }
            set { Set(ref _isCheckedKeepMostRecent, value); }
        }

        public bool IsCheckedLeaveUnchanged
        {
            get { return _isCheckedLeaveUnchanged; }
            set { Set(ref _isCheckedLeaveUnchanged, value); }
        }

        public bool IsCheckedOverwrite
        {
            get { return _isCheckedOverwrite; }
            set { Set(ref _isCheckedOverwrite, value); }
        }

        public bool RunAnalysis
        {
            get { return _runAnalysis; }
            set
            {
                Set(ref _runAnalysis, value);
            }
        }
    }
}
