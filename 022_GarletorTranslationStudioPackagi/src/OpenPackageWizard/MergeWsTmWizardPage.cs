/*
 * Wizard page for choosing how existing translation units are handled when TM content from a
 * converted package is imported. OnInit loads the stored TmImportSettings into the shared wizard
 * data. OnShow skips the page unless the converting-settings page turned custom TM settings on.
 * OnNext has the control write the radio selection into the ImportSettings object it was given,
 * then stores Site.Data.TmImportSettings in the settings group.
 */
using Garletor.Desktop.Platform.Services;
using Garletor.Desktop.Platform.Wizard;
using Garletor.Desktop.Platform.Wizard.Interfaces;
using Garletor.TranslationStudio.Api.Packaging;

namespace Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard
{
    public class MergeWsTmWizardPage : AbstractInternalWizardPage<IOpenPackageWizardData>
    {
        private MergeWsTmWizardPageControl _control;
        /// <summary>
        /// Set on the first showing that gets past the custom-settings check.
        /// </summary>
        private bool _controlLoaded;

        protected override void OnInit(IWizardPageSite<IOpenPackageWizardData> site)
        {
            base.OnInit(site);
            _control = new MergeWsTmWizardPageControl();

            var settings = GetSettings();
            site.Data.TmImportSettings = settings.TmImportSettings;
        }

        public override IWizardControl GetControl()
        {
            return _control;
        }

        public override void OnShow(bool first, bool back)
        {
            // With custom settings off, the page advances the wizard at once and returns, so the
            // control is not loaded on that pass.
            if (!Site.Data.CustomTmSettings)
            {
                Site.Wizard.Next();
                return;
            }

            // Only the first displayed showing loads the control, so returning to the page keeps the user's
            // selection.
            if (!_controlLoaded)
            {
                _controlLoaded = true;
                _control.ImportSettings = Site.Data.TmImportSettings;
            }
        }

        public override bool OnNext()
        {
            // Must come before SaveSettings so the chosen mode is in the object before it is
            // stored.
            _control.UpdateImportSettings();

            SaveSettings();

            return true;
        }

        public override void Dispose()
        {
            if (_control != null)
            {
                _control.Dispose();
            }
        }

        private WsPackageConvertingSettings GetSettings()
        {
            return GlobalServices.UserSettingsService.UserSettings.GetSettingsGroup<WsPackageConvertingSettings>(
                "WorldServerPackageConvertingSettings");
        }

        private void SaveSettings()
        {
            var settings = GetSettings();
            settings.TmImportSettings = Site.Data.TmImportSettings;
        }
    }
}
