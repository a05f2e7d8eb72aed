/*
 * Wizard page where the user chooses whether to run analysis and whether to use custom TM import
 * settings when a package is converted. The choices are remembered in the user settings group
 * "WorldServerPackageConvertingSettings". OnInit seeds the shared wizard data from that group, and
 * OnShow copies the data into the checkbox control. OnNext copies the control back into the data
 * and into the group.
 */
using Garletor.Desktop.Platform.Services;
using Garletor.Desktop.Platform.Wizard;
using Garletor.Desktop.Platform.Wizard.Interfaces;
using Garletor.TranslationStudio.Api.Packaging;

namespace Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard
{
    public class ConvertingWsPackageSettingsWizardPage : AbstractInternalWizardPage<IOpenPackageWizardData>
    {
		private ConvertingWsPackageSettingsWizardPageControl _control;

		/// <summary>
		/// Seeding the data here means later pages can read these choices as soon as this page has
		/// been initialised.
		/// </summary>
		protected override void OnInit(IWizardPageSite<IOpenPackageWizardData> site)
		{
			base.OnInit(site);
            _control = new ConvertingWsPackageSettingsWizardPageControl();

			var settings = GetSettings();
			site.Data.RunAnalysis = settings.RunAnalysis;
            site.Data.CustomTmSettings = settings.CustomTmImportSettings;
		}
		
		public override IWizardControl GetControl()
		{
			return _control;
		}
		
		public override void OnShow(bool first, bool back)
		{
			// Skipped when coming back from a later page, so the checkboxes keep whatever the user
			// last set.
			if (!back)
			{
				_control.RunAnalysis = Site.Data.RunAnalysis;
                _control.UseCustomTmImportSettings = Site.Data.CustomTmSettings;
			}
		}
		
		public override bool OnNext()
		{
			Site.Data.RunAnalysis = _control.RunAnalysis;
            Site.Data.CustomTmSettings = _control.UseCustomTmImportSettings;
            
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
			return GlobalServices.UserSettingsService.UserSettings.GetSettingsGroup<WsPackageConvertingSettings>("WorldServerPackageConvertingSettings");
		}
		
		private void SaveSettings()
		{
			// The properties are written onto the group object that the user settings service
			// returns.
			var settings = GetSettings();
			settings.RunAnalysis = Site.Data.RunAnalysis;
            settings.CustomTmImportSettings = Site.Data.CustomTmSettings;
		}
	}
}
