/*
 * Builds the wizard page where the user chooses whether a return package goes to a WorldServer
 * instance or to a local .wsxz file, and pre-fills it from the project. On construction it loads
 * the saved server list, reads the project's management-system end point, resolves that end point
 * through TranslationManagementSystemFactory, takes any stored login for it from the credential
 * store, and picks a free target file name. Submit validates the view model and writes the chosen
 * path, export type, server options, comment and, for server export, end point and login into the
 * wizard Data dictionary. It then saves the server list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using Garletor.Core.Settings;
using Garletor.Desktop.IntegrationApi;
using Garletor.Desktop.IntegrationApi.Interfaces;
using Garletor.Desktop.IntegrationApi.Wizard;
using Garletor.Desktop.Platform;
using Garletor.Desktop.Platform.Services;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using Garletor.ProjectAutomation.Core;
using Garletor.TranslationStudio.Common;
using Garletor.TranslationStudio.Common.TranslationProvider;
using Garletor.TranslationStudio.Packaging.WorldServer.FileSystem;
using Garletor.TranslationStudio.Packaging.WorldServer.Helpers;
using Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation;
using Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages.Helpers;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages
{
    /// <summary>
    /// This page allows user to set the values required while exporting the project in wsxz format
    /// Data Entered:
    ///  IsServerChecked 
    ///  FilePath
    ///  IsFileChecked
    ///  ServerUrl
    ///  LoginUsername
    ///  LoginPassword
    /// </summary>
    internal class WSCustomOptionsWizardPage : StudioWizardPage
    {
        private readonly IPluginLoggerFactory _logger;
        private readonly WsOptionsPageViewModel _viewModel;
        private readonly IProject _project;
        /// <summary>
        /// Server URLs known to the provider, loaded at construction; a resolved project end point
        /// is appended here and the whole list is saved back on a successful Submit.
        /// </summary>
        private IList<string> serversList = new List<string>();
        /// <summary>
        /// Connection to the project's server. It is set during Initialize when the project has an
        /// end point, otherwise lazily by UpdateTms.
        /// </summary>
        private ITranslationManagementSystem _tms;

        public WSCustomOptionsWizardPage(IPluginLoggerFactory logger, IProject currentProject)
        {
            _logger = logger;
            _project = currentProject;
            _viewModel = new WsOptionsPageViewModel();
            Initialize();
        }

        public override string Id => @"WsCreateReturnPackageWizard_OptionsPage";

        public override string Title => StringResources.CreateReturnPackageWizard_OptionsPage_Name;

        public override string Description => StringResources.CreateReturnPackageWizard_OptionsPage_Description;

        public override Icon Icon => StringResources.CreateReturnPackage_Icon;

        /// <summary>
        /// Gets the type of the view.
        /// </summary>
        public override Type ViewType => typeof(WsOptionsWizardPageView);

        /// <summary>
        /// Gets the view model for the page.
        /// </summary>
        public override INotifyPropertyChanged ViewModel => _viewModel;

        private void Initialize()
        {
            // The order matters: serversList must be loaded before GetServerSettings may append to
            // it, and serverCreds is filled in by GetServerSettings before UpdateViewModel copies
            // it.
            serversList = WorldServerTranslationProviderPersistance.Deserialize().ToList();
            var serverCreds = new ReturnPackageCredentials();
            var projectSettings = _project.GetSettings();
            var packageEndPoint = GetPackageEndPointAddress(projectSettings);
            var url = GetServerSettings(serverCreds, packageEndPoint);
            UpdateViewModel(serverCreds, url);
            _viewModel.FilePath = GetPackageTargetFilePath(projectSettings);
        }

        /// <summary>
        /// Appends _1, _2 and so on until no file with the return package extension exists. For
        /// example, if Demo plus the extension exists, Demo_1 is tried next. The result is returned
        /// without the extension.
        /// </summary>
        private string GetUniqueReturnPackageName(string baseFilePath)
        {
            string returnPackageName = baseFilePath;
            int extensionCount = 1;
            while (ReturnPackageFileExists(returnPackageName))
            {
                returnPackageName = $"{baseFilePath}_{extensionCount++}";
            }
            return returnPackageName;
        }

        private bool ReturnPackageFileExists(string packagePath)
        {
            // Any exception while checking is treated as the file being absent, so the name is
            // accepted.
            try
            {
                return File.Exists(packagePath + WorldServerConstants.ReturnPackageFileExtension);
            }
            catch
            {
                // ignored
            }
            return false;
        }

        private string GetPackageTargetFilePath(ISettingsBundle projectSettings)
        {
            // A path already on the view model wins, so the path the user typed is kept on Submit
            // instead of being regenerated.
            if (!string.IsNullOrEmpty(_viewModel.FilePath))
            {
                return _viewModel.FilePath;
            }

            // Uses the TargetFolder saved by the return package wizard; a missing group or empty
            // value falls back to the default projects location.
            string targetFolder = projectSettings.GetSettingsGroup(@"CreateReturnPackageWizardData")?.GetSetting<string>(@"TargetFolder", string.Empty);
            if (string.IsNullOrEmpty(targetFolder))
            {
                targetFolder = CommonPaths.DefaultProjectsLocation;
            }

            return GetUniqueReturnPackageName(Path.Combine(targetFolder, _project.GetProjectInfo().Name)) + WorldServerConstants.ReturnPackageFileExtension;
        }

        private void UpdateViewModel(ReturnPackageCredentials wsserverCredentials, string url)
        {
            _viewModel.ServerUrl = url;
            _viewModel.LoginUsername = wsserverCredentials.Name;
            _viewModel.LoginPassword = wsserverCredentials.Password;
            // Server export is preselected even when no end point was found and the URL is empty.
            _viewModel.IsServerChecked = true;
        }

        private string GetServerSettings(ReturnPackageCredentials wsserverCredentials, string packageEndPoint)
        {
            string url = string.Empty;
            if (!string.IsNullOrEmpty(packageEndPoint))
            {
                // The first Create is called with no login. Its ConnectionPoint gives the URL used
                // as the key for the server list and the credential store.
                var wsServer = new TranslationManagementSystemFactory(_logger).Create(new Uri(packageEndPoint), null, null);
                if (wsServer != null)
                {
                    url = wsServer.ConnectionPoint.AbsoluteUri;
                    // Exact string comparison, so the same server written differently is added as
                    // a separate entry.
                    if (serversList.All(p => p != url))
                    {
                        serversList.Add(url);
                    }

                    var credential = GetStoredCredentials(url);
                    // With no stored credential the name and password stay unset and _tms is
                    // created with those values.
                    if ((credential != null) && (credential.Credential != null))
                    {
                        CredentialsUtility.TryParse(credential, out var username, out var password);
                        wsserverCredentials.Name = username;
                        wsserverCredentials.Password = password;
                    }

                    // A new Uri from a malformed end point throws UriFormatException here, and the
                    // exception escapes construction of the page.
                    _tms = new TranslationManagementSystemFactory(_logger).Create(new Uri(packageEndPoint), wsserverCredentials.Name, wsserverCredentials.Password);
                }
            }

            return url;
        }

        /// <summary>
        /// A non-empty message from ValidationHelper means the page is invalid and the wizard stays
        /// on it. Nothing is written to Data and the server list is not saved.
        /// </summary>
        public override bool Submit()
        {
            if (!string.IsNullOrEmpty(ValidationHelper.ValidatePage(new ValidationModel() { IsServerChecked = _viewModel.IsServerChecked, ServerUrl = _viewModel.ServerUrl, FilePath = _viewModel.FilePath, LoginUsername = _viewModel.LoginUsername, LoginPassword = _viewModel.LoginPassword })))
            {
                return false;
            }

            var file = GetPackageTargetFilePath(_project.GetSettings());
            Data[@"PackageTargetFilePath"] = WsxzFileNameGenerator.GetFileNameWithExtension(file, @".wsxz", @"*.wsxz");

            // The end point and upload login are only stored for server export. The login comes
            // from the page fields, not from the credential store.
            if (!_viewModel.IsFileChecked)
            {
                UpdateTms();

                if (_tms != null)
                {
                    var credentials = new ReturnPackageCredentials() { Name = _viewModel.LoginUsername, Password = _viewModel.LoginPassword };
                    Data[@"ReturnPackageEndPoint"] = _tms.Uri;
                    Data[@"ReturnPackageUploadCredentials"] = credentials;
                }
            }

            var exportType = GetExportType();
            if (exportType == ReturnPackageExportType.ServerBased)
            {
                // Server-based export also disables the manual handover step through this flag.
                Data[@"DisableManualPackageHandover"] = true;
            }

            Data[@"ReturnPackageExportType"] = exportType;
            Data["ReturnPackageExportServerType"] = GetFastImportOption();
            Data["ReturnPackageComment"] = _viewModel.ReturnPackageComment;

            // Runs only after validation passed, so a URL appended during Initialize is persisted
            // only when the user moves on.
            WorldServerTranslationProviderPersistance.Serialize(serversList);
            return base.Submit();
        }

        /// <summary>
        /// Looks up the credential keyed by the normalized connection point URL in the translation
        /// provider credential store.
        /// </summary>
        private static TranslationProviderCredential GetStoredCredentials(string url)
        {
            var translationProviderService = GlobalServices.Context.GetService<ITranslationProviderService>();
            var tmCredentialStore = translationProviderService.TranslationProviderCredentialStore;
            var credential = tmCredentialStore.GetCredential(new Uri(url));
            return credential;
        }

        private ReturnPackageExportType GetExportType()
        {
            return _viewModel.IsFileChecked ? ReturnPackageExportType.FileBased : ReturnPackageExportType.ServerBased;
        }

        private ReturnPackageExportServerType GetFastImportOption()
        {
            // Fast import only uploads; otherwise the export both uploads and monitors.
            return _viewModel.ServerFastImport ? ReturnPackageExportServerType.UploadOnly : ReturnPackageExportServerType.UploadAndMonitor;
        }

        private void UpdateTms()
        {
            // Trimmed so surrounding spaces typed by the user do not count as a change of server.
            string serverUrl = _viewModel.ServerUrl.Trim();
            if (_tms != null)
            {
                if (_tms.ConnectionPoint.AbsoluteUri != serverUrl)
                {
                    _tms.Uri = new Uri(serverUrl);
                }
            }
            else
            {
                // Used when Initialize found no end point; the provider is created from the page's
                // URL and login fields.
                _tms = new TranslationManagementSystemFactory(_logger).GetWorldServerTranslationProvider(new Uri(serverUrl), _viewModel.LoginUsername, _viewModel.LoginPassword);
            }
        }

        private string GetPackageEndPointAddress(ISettingsBundle projectSettings)
        {
            var wsSettings = projectSettings.GetSettingsGroup(@"TranslationManagementSystemInfoSettings");
            // A missing settings group yields an empty string, which makes GetServerSettings skip
            // server resolution and leave the URL empty.
            if (wsSettings != null)
            {
                return wsSettings
                    .GetSetting<string>(@"Uri", string.Empty)
                    .Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Help is not provided for this page.
        /// </summary>
        public override void ShowHelp()
        {
        }
    }
}
