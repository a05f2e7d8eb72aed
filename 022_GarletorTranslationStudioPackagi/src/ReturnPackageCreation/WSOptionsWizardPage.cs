/*
 * Options page where the user picks file-based or server-based return-package export. On init it
 * loads the saved server list and reads the project's management-system URI. It adds that URI to
 * the list, looks up stored credentials for it and gives the control a ready connection. On Next
 * it validates input and stores endpoint, credentials, export type and server type in wizard
 * custom data for the processing page. It also saves the server list.
 */
using Garletor.Desktop.Logger;
using Garletor.Desktop.Platform.Services;
using Garletor.Desktop.Platform.Wizard;
using Garletor.Desktop.Platform.Wizard.Interfaces;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using Garletor.TranslationStudio.Api.Packaging;
using Garletor.TranslationStudio.Common;
using Garletor.TranslationStudio.Common.TranslationProvider;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api;
using System.Collections.Generic;
using System.Linq;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation
{
	class WSOptionsWizardPage : AbstractInternalWizardPage<ICreateReturnPackageWizardData>
	{
		private WSOptionsWizardPageControl _control;
		private ILog log = LoggerFactory.GetLogger("WSOptionsWizardPage");
		private ITranslationManagementSystem tms;
		private ReturnPackageCredentials returnPackageCredentials = new ReturnPackageCredentials();
		private IList<string> serversList = new List<string>();

		protected override void OnInit(IWizardPageSite<ICreateReturnPackageWizardData> site)
		{
			_control = new WSOptionsWizardPageControl();
			// Starts from the persisted server list; OnNext writes it back.
			serversList = WorldServerTranslationProviderPersistance.Deserialize().ToList<string>();

			ReturnPackageCredentials returnPackageCredentials = new ReturnPackageCredentials();
			string packageEndPoint = GetPackageEndPointAddress();
			if (!string.IsNullOrEmpty(packageEndPoint))
			{
				// Created without credentials only to get the normalized connection URL. A null
				// result skips all server and credential setup.
				ITranslationManagementSystem test = new TranslationManagementSystemFactory(null).Create(new System.Uri(packageEndPoint), null, null);
				if (test != null)
				{
					string url = test.ConnectionPoint.AbsoluteUri;
					// Exact string match keeps the same URL from being added twice.
					if (!serversList.Any(p => p == url))
					{
						serversList.Add(url);					
					}
					// Stored credentials are looked up by the normalized URL, not the raw project
					// setting.
					TranslationProviderCredential tmCredentials = GlobalServices.Context.GetService<ITranslationProviderService>().TranslationProviderCredentialStore.GetCredential(new System.Uri(url));
					if (tmCredentials != null && tmCredentials.Credential != null)
					{
						string user = null;
						string password = null;
						CredentialsUtility.TryParse(tmCredentials, out user, out password);
						returnPackageCredentials.Name = user;
						returnPackageCredentials.Password = password;
					}
					// A second connection is built from the raw endpoint with the found
					// credentials, which may still be null.
					tms = new TranslationManagementSystemFactory(null).Create(new System.Uri(packageEndPoint), returnPackageCredentials.Name, returnPackageCredentials.Password);
					_control.tms = tms;
				}
			}

			// Server-based is the preselected export type.
			_control.ReturnPackageExportType = ReturnPackageExportType.ServerBased;
			_control.ReturnPackageCredentials = returnPackageCredentials;
			_control.Data = site.Data;
		}

		public override IWizardControl GetControl()
		{
			return _control;
		}

		public override bool OnNext()
		{
			if (_control.ValidateInput() == false)
			{
				return false;
			}

			_control.UpdateData();
			// The control may have replaced the connection while validating, so its value is taken
			// back.
			tms = _control.tms;

			//save the values to the wizard object
			if (_control.ReturnPackageExportType == ReturnPackageExportType.ServerBased && tms != null)//Server based return packages
			{
				Site.Data.SetCustomData("ReturnPackageEndPoint", tms.Uri);
				Site.Data.SetCustomData("ReturnPackageUploadCredentials", _control.ReturnPackageCredentials);
			}

			// Always written, so the processing page can read the chosen type instead of falling
			// back to file-based.
			Site.Data.SetCustomData("ReturnPackageExportType", _control.ReturnPackageExportType);
			Site.Data.SetCustomData("ReturnPackageExportServerType", _control.ReturnPackageExportServerType);
			WorldServerTranslationProviderPersistance.Serialize(serversList);
			return true;
		}

		public override void OnShow(bool first, bool back)
		{
			// Revalidates each time the page is shown, including when returning with Back.
			_control.ValidateInputAsync();
		}

		public override void Dispose()
		{
			if (_control != null)
			{
				_control.Dispose();
			}
		}

		/// <summary>
		/// Returns an empty string when the settings group is absent or has no Uri, which makes
		/// OnInit skip server setup.
		/// </summary>
		private string GetPackageEndPointAddress()
		{
			var group = Site.Data.Project.Settings.GetSettingsGroup("TranslationManagementSystemInfoSettings");
			if (group != null)
			{
				return group.GetSetting<string>("Uri", string.Empty).Value;
			}
			return string.Empty;
		}
	}
}
