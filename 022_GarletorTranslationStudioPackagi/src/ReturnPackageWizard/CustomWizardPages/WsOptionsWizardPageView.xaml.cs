/*
 * Code-behind for the options page, letting the user choose between returning to a server or
 * saving a package file. Authenticate resolves or updates a cached translation-management-system
 * object for the typed URL. It then asks the provider UI for credentials, copies the stored
 * credentials into the login fields and reruns URL validation. The radio handlers switch which
 * controls are enabled and clear the errors on the field that was turned off. The refresh methods
 * run the validation rules by hand and mark the bound text boxes invalid through
 * Validation.MarkInvalid.
 */
using System;
using System.Windows.Controls;
using Garletor.Desktop.Platform;
using Garletor.Desktop.Platform.Services;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using Garletor.TranslationStudio.Common;
using Garletor.TranslationStudio.Common.TranslationProvider;
using Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation;
using Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages.ValidationRules;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Kernel;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages
{
	/// <summary>
	/// Interaction logic for WsOptionsWizardPageView.xaml
	/// </summary>
	public partial class WsOptionsWizardPageView
	{
		/// <summary>
		/// Cached across Authenticate clicks; it is created once and afterwards only has its Uri
		/// updated.
		/// </summary>
		public Plugins.WorldServerTranslationProvider.Api.ITranslationManagementSystem tms;
		public readonly Desktop.IntegrationApi.Interfaces.IPluginLoggerFactory _pluginLoggerFactory;

		public WsOptionsWizardPageView()
		{
			// The IoC kernel is initialized only once, so the logger factory below can be resolved
			// even when this page is the first user of the kernel.
			if (!IocKernel.Instance.IsInitialized)
				IocKernel.Instance.Initialize(new IocResolver(null));
			_pluginLoggerFactory = IocKernel.Instance.Resolve<Desktop.IntegrationApi.Interfaces.IPluginLoggerFactory>();
			InitializeComponent();
		}

		private void AuthenticateAction(object sender, System.Windows.RoutedEventArgs e)
		{
			var enteredUrl = wsServerUrl.Text.Trim();

			// A malformed URL leaves tms unchanged, which is null if no earlier URL succeeded. In
			// that case the null check below skips authentication.
			InitTranslationManagementSystem(enteredUrl);

			if (tms != null)
			{
				var service = StudioPlatform.Studio.ActiveWindow.ServiceContext.GetService<ITranslationProviderService>();
				var providerUi = service.GetTranslationProviderFactoryUI(tms.Uri);

				if (providerUi != null)
				{
					var globalService = GlobalServices.Context.GetService<ITranslationProviderService>();
					if (globalService != null)
					{
						var credentialStore = globalService.TranslationProviderCredentialStore;

						// Shows the provider's credential dialog; a true result means the
						// credentials were accepted into credentialStore.
						if (providerUi.GetCredentialsFromUser(StudioPlatform.Studio.DefaultOwnerWindow, tms.Uri, null, credentialStore))
						{
							string username, password;

							// The stored credential is looked up by ConnectionPoint, not by Uri,
							// and then split into a user name and a password.
							if (CredentialsUtility.TryParse(credentialStore.GetCredential(tms.ConnectionPoint), out username, out password))
							{
								UpdateCredentials(username, password);

								// The old error is cleared first so the refresh rebuilds it from
								// the new credentials.
								Validation.ClearInvalid(wsServerUrl.GetBindingExpression(TextBox.TextProperty));
								RefreshServerUrlValidation();
							}

						}

					}
				}
			}

		}

		private void BrowseAction(object sender, System.Windows.RoutedEventArgs e)
		{
			// Offers only the file name of the current path as the default in the save dialog.
			var defaultFileName = !string.IsNullOrEmpty(wsFilePath.Text) ? System.IO.Path.GetFileName(wsFilePath.Text) : string.Empty;
			var filePath = CommonPaths.SaveReturnPackage(StudioPlatform.Studio.DefaultOwnerWindow, ".wsxz", defaultFileName);
			// A null result leaves the current path unchanged.
			if (filePath != null)
			{
				wsFilePath.Text = filePath;
			}
		}

		private void UpdateCredentials(string username, string password)
		{
			wsLoginUsername.Text = username;
			wsLoginPassword.Text = password;
		}

		private void InitTranslationManagementSystem(string enteredUrl)
		{
			var targetUrl = enteredUrl.Trim();
			if (!System.Uri.IsWellFormedUriString(targetUrl, System.UriKind.Absolute))
			{
				return;
			}

			if (tms == null)
			{
				var tmsFactory = new TranslationManagementSystemFactory(_pluginLoggerFactory);
				tms = tmsFactory.GetWorldServerTranslationProvider(new System.Uri(targetUrl), wsLoginUsername.Text, wsLoginPassword.Text);
			}
			else
			{
				if (tms.ConnectionPoint.AbsoluteUri != targetUrl)
					tms.Uri = new Uri(targetUrl);
			}
		}

		/// <summary>
		/// The file-path error is removed because that field becomes disabled.
		/// </summary>
		private void ServerUrlRadioButtonChecked(object sender, System.Windows.RoutedEventArgs e)
		{
			Validation.ClearInvalid(wsFilePath.GetBindingExpression(TextBox.TextProperty));
			SetFieldsVisibility(true);
			RefreshServerUrlValidation();
		}

		private void SetFieldsVisibility(bool serverEnabled)
		{
			wsFilePath.IsEnabled = !serverEnabled;
			wsBrowseButton.IsEnabled = !serverEnabled;

			wsServerUrl.IsEnabled = serverEnabled;
			wsAuthButton.IsEnabled = serverEnabled;
			serverFastImport.IsEnabled = serverEnabled;
		}

		private void FileTypeRadioButtonChecked(object sender, System.Windows.RoutedEventArgs e)
		{
			Validation.ClearInvalid(wsServerUrl.GetBindingExpression(TextBox.TextProperty));
			SetFieldsVisibility(false);
			RefreshFileTypeValidation();
		}

		/// <summary>
		/// Validation runs outside the binding pipeline so errors appear right after authentication
		/// or switching targets.
		/// </summary>
		private void RefreshServerUrlValidation()
		{
			var validationRule = new ValidateServerSettings();

			validationRule.Wrapper = new ServerSettingsWrapper
			{

				IsServerUrl = true.ToString(),
				LoginUsername = wsLoginUsername.Text,
				LoginPassword = wsLoginPassword.Text
			};

			var result = validationRule.Validate(wsServerUrl.Text, System.Globalization.CultureInfo.InvariantCulture);

			if (result != null && !result.IsValid)
			{
				var error = new ValidationError(validationRule, wsServerUrl.GetBindingExpression(TextBox.TextProperty));

				error.ErrorContent = result.ErrorContent;

				// Clearing before marking leaves the box with only this one error.
				Validation.ClearInvalid(wsServerUrl.GetBindingExpression(TextBox.TextProperty));
				Validation.MarkInvalid(wsServerUrl.GetBindingExpression(TextBox.TextProperty), error);

				// Only an invalid-URI error disables the Authenticate button; credential errors
				// keep it enabled so the user can sign in.
				if (result.ErrorContent.Equals(StringResources.CreateReturnPackageWizard_OptionsPage_SelectTargetUriInvalid))
				{
					wsAuthButton.IsEnabled = false;
					return;
				}
			}
			// A valid result, or any error other than invalid URI, enables authentication.
			wsAuthButton.IsEnabled = true;
			return;
		}

		private void RefreshFileTypeValidation()
		{
			var validationRule = new ValidateFilePath();

			validationRule.Wrapper = new ServerSettingsWrapper
			{

				IsServerUrl = false.ToString()
			};

			var result = validationRule.Validate(wsFilePath.Text, System.Globalization.CultureInfo.InvariantCulture);

			// Unlike the server refresh, a valid path does not clear an earlier error; that only
			// happens when the radio handlers switch targets.
			if (result != null && !result.IsValid)
			{
				var error = new ValidationError(validationRule, wsFilePath.GetBindingExpression(TextBox.TextProperty));

				error.ErrorContent = result.ErrorContent;

				Validation.ClearInvalid(wsFilePath.GetBindingExpression(TextBox.TextProperty));
				Validation.MarkInvalid(wsFilePath.GetBindingExpression(TextBox.TextProperty), error);
				return;
			}
		}
    }
}
