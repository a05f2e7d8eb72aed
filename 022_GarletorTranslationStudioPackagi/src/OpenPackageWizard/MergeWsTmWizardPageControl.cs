/*
 * User control that maps an ImportSettings object's ExistingTUsUpdateMode onto four radio buttons
 * and back. Assigning ImportSettings keeps the object and checks the button that matches its mode.
 * UpdateImportSettings writes the checked button's mode into that same object. The getter calls it
 * first, so readers get the current selection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Garletor.Desktop.Platform.Wizard.Interfaces;
using Garletor.LanguagePlatform.TranslationMemory;
using Garletor.LanguagePlatform.TranslationMemoryApi;

namespace Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard
{
    public partial class MergeWsTmWizardPageControl : UserControl, IWizardControl
    {
        private ImportSettings _importSettings;
        private ICollection<FieldDefinition> _fields;

        public MergeWsTmWizardPageControl()
        {
            InitializeComponent();

            // Defaults let UpdateImportSettings and the getter work before any settings are
            // assigned.
            _importSettings = new ImportSettings();
            _fields = new FieldDefinitionCollection();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(null)]
        public ImportSettings ImportSettings
        {
            get
            {
                UpdateImportSettings();

                return _importSettings;
            }
            set
            {
                // Expects a non-null object, since its mode is read on the following lines.
                _importSettings = value;

                _radioButtonAddNewTU.Checked = _importSettings.ExistingTUsUpdateMode == ImportSettings.TUUpdateMode.AddNew;
                _radioButtonOverwrite.Checked = _importSettings.ExistingTUsUpdateMode == ImportSettings.TUUpdateMode.Overwrite;
                _radioButtonLeaveUnchanged.Checked = _importSettings.ExistingTUsUpdateMode == ImportSettings.TUUpdateMode.LeaveUnchanged;
                _radioButtonKeepMostRecent.Checked = _importSettings.ExistingTUsUpdateMode == ImportSettings.TUUpdateMode.KeepMostRecent;
            }
        }

        public void UpdateImportSettings()
        {
            // Buttons are tested in the order Overwrite, LeaveUnchanged, KeepMostRecent. If none
            // of these is checked, the result is AddNew, including when the assigned mode matched
            // none of the four buttons.
            _importSettings.ExistingTUsUpdateMode = _radioButtonOverwrite.Checked ? ImportSettings.TUUpdateMode.Overwrite :
                                                    _radioButtonLeaveUnchanged.Checked ? ImportSettings.TUUpdateMode.LeaveUnchanged :
                                                    _radioButtonKeepMostRecent.Checked ? ImportSettings.TUUpdateMode.KeepMostRecent :
                                                    ImportSettings.TUUpdateMode.AddNew;
        }
    }
}
