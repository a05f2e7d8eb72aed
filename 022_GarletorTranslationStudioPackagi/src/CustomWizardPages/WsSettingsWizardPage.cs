/*
 * Lets the user choose whether analysis runs and how existing translation units are handled when a
 * package's TMs are imported. SetSharedData loads the stored settings into the view model and into
 * the page's Data under "RunAnalysis" and "TmImportSettings". Submit reads the view model back,
 * writes the values to Data and to the provider's settings object, and then defers to the base
 * class. The four view model flags are mapped to and from a single TUUpdateMode value.
 * SetSharedData must run before Submit, because it is what assigns _importSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.Desktop.IntegrationApi.Wizard;
using Garletor.LanguagePlatform.TranslationMemory;
using Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard;

namespace Garletor.TranslationStudio.Packaging.WorldServer.CustomWizardPages
{
    class WsSettingsWizardPage : StudioWizardPage
    {
        private readonly IPluginLog _log;
        private readonly WsPackageConvertingSettingsProvider _settingsProvider;
        private readonly WsSettingsWizardPageViewModel _viewModel;
        /// <summary>
        /// SetSharedData assigns this and UpdateImportSettings changes it in place. It is null
        /// until SetSharedData runs.
        /// </summary>
        private ImportSettings _importSettings;

        public WsSettingsWizardPage(WsPackageConvertingSettingsProvider settingsProvider, IPluginLog log)
        {
            _viewModel = new WsSettingsWizardPageViewModel();
            _settingsProvider = settingsProvider;
            _log = log;
        }

        public override string Description => StringResources.OpenPackageWizard_ConvertingWsSettingsPage_Description;

        public override Icon Icon => StringResources.OpenPackage_Icon;

        public override string Id => "OpenPackageWizard_convertingWsSettingsPage";

        public override string Title => StringResources.OpenPackageWizard_ConvertingWsSettingsPage_Name;

        public override Type ViewType => typeof(WsSettingsWizardPageView);

        public override INotifyPropertyChanged ViewModel => _viewModel;

        public override void SetSharedData(IDictionary<string, object> sharedData)
        {
            base.SetSharedData(sharedData);

            var settings = _settingsProvider.GetSettings();
            // The chained assignment gives the view model and the Data entry the same stored
            // value.
            Data["RunAnalysis"] = _viewModel.RunAnalysis = settings.RunAnalysis;
            Data["TmImportSettings"] = settings.TmImportSettings;
            SetImportSettings(settings.TmImportSettings);
        }

        public override void ShowHelp()
        {
            //display the relevant help topic
            try
            {
                string uiCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
                // The help page address includes the current UI culture name, for example "de-DE".
                System.Diagnostics.Process.Start("https://docs.example/Studio_2021/" + uiCulture +
                                                 "/Open_Package_Wizard_Converting_WsPackageSettings");
            }
            catch (Exception e)
            {
                // A failed launch is logged instead of rethrown, so asking for help does not break
                // the wizard.
                _log.Error("Error displaying help", e);
            }
        }

        public override bool Submit()
        {
            Data["RunAnalysis"] = _viewModel.RunAnalysis;
            // This must come before the next line, so that Data receives the mode chosen on the
            // page rather than the one that was loaded.
            UpdateImportSettings();
            Data["TmImportSettings"] = _importSettings;

            var settings = _settingsProvider.GetSettings();
            settings.RunAnalysis = _viewModel.RunAnalysis;
            // This reads back the object just stored in Data, so the provider and Data end up
            // holding the same ImportSettings instance.
            settings.TmImportSettings = Data["TmImportSettings"] as ImportSettings;

            return base.Submit();
        }

        private void SetImportSettings(ImportSettings value)
        {
            _importSettings = value;
            // Each flag compares against a different mode, so at most one of the four is true.
            _viewModel.IsCheckedAddNew = _importSettings.ExistingTUsUpdateMode == ImportSettings.TUUpdateMode.AddNew;
            _viewModel.IsCheckedOverwrite = _importSettings.ExistingTUsUpdateMode == ImportSettings.TUUpdateMode.Overwrite;
            _viewModel.IsCheckedLeaveUnchanged = _importSettings.ExistingTUsUpdateMode == ImportSettings.TUUpdateMode.LeaveUnchanged;
            _viewModel.IsCheckedKeepMostRecent = _importSettings.ExistingTUsUpdateMode == ImportSettings.TUUpdateMode.KeepMostRecent;
        }

        private void UpdateImportSettings()
        {
            // The flags are checked in the order Overwrite, LeaveUnchanged, KeepMostRecent. If
            // none is set, AddNew is used, so a page with no choice marked saves AddNew.
            _importSettings.ExistingTUsUpdateMode = _viewModel.IsCheckedOverwrite
                                                        ? ImportSettings.TUUpdateMode.Overwrite
                                                        : _viewModel.IsCheckedLeaveUnchanged
                                                            ? ImportSettings.TUUpdateMode.LeaveUnchanged
                                                            : _viewModel.IsCheckedKeepMostRecent ? ImportSettings.TUUpdateMode.KeepMostRecent : ImportSettings.TUUpdateMode.AddNew;
        }
    }
}
