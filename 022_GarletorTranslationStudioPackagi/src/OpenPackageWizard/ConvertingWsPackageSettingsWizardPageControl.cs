/*
 * User control behind the converting-settings page. Its two properties read and write the checked
 * state of the analysis and custom-TM checkboxes.
 */
using System.Windows.Forms;
using Garletor.Desktop.Platform.Wizard.Interfaces;

namespace Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard
{
    public partial class ConvertingWsPackageSettingsWizardPageControl : UserControl, IWizardControl
    {
        public ConvertingWsPackageSettingsWizardPageControl()
        {
            // Must run before either property is used, since the checkboxes only exist after it.
            InitializeComponent();
        }

        public bool RunAnalysis
        {
            get { return _checkBoxRunAnalysis.Checked; }
            set { _checkBoxRunAnalysis.Checked = value; }
        }

        public bool UseCustomTmImportSettings
        {
            get { return _checkboxUseCustomTmSettings.Checked; }
            set { _checkboxUseCustomTmSettings.Checked = value; }
        }
    }
}
