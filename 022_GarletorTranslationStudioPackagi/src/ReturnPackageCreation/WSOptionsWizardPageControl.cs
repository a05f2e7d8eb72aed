/*
 * Lets the user send a return package either to a local file path or to a server URL, checks the
 * chosen target, and writes the choice back into the wizard data. The Data setter prepares the
 * page: for server-based projects it fills the URL from tms and shows the server controls through
 * InitUI. The radio buttons then switch ReturnPackageExportType, re-enable controls through
 * RefreshUI and validate at once. The authentication button prompts for credentials and keeps them
 * in returnPackageCredentials, which AuthenticateAgainstUri and UpdateData read later. UpdateData,
 * run after validation, copies the target path and comment into Data and creates or repoints tms.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Garletor.Desktop.Platform;
using Garletor.Desktop.Platform.Services;
using Garletor.Desktop.Platform.StudioPlatform;
using Garletor.Desktop.Platform.Wizard;
using Garletor.Desktop.Platform.Wizard.Interfaces;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using Garletor.ProjectApi;
using Garletor.TranslationStudio.Api.Packaging;
using Garletor.TranslationStudio.Common;
using Garletor.TranslationStudio.Common.Files;
using Garletor.TranslationStudio.Common.TranslationProvider;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation
{
    public partial class WSOptionsWizardPageControl : UserControl, IWizardControl
    {
        /// <summary>
        /// Carries the result of the background URL check from DoWork to RunWorkerCompleted. The
        /// checks run in order (empty, malformed, authentication) and stop at the first failure, so
        /// DoWork sets at most one reason flag alongside isValid = false.
        /// </summary>
        private class ValidationResult
        {
            public bool isValid;
            public bool isEmpty;
            public bool isWrong;
            public bool isNotAllowed;
        }

        /// <summary>
        /// Null until the Data setter runs, so UpdateData and the browse handler must not be called
        /// before the wizard assigns Data.
        /// </summary>
        private ICreateReturnPackageWizardData _data;

        /// <summary>
        /// Starts as UploadAndMonitor and changes only through the upload-only checkbox handler.
        /// </summary>
        private ReturnPackageExportServerType returnPackageExportServerType = ReturnPackageExportServerType.UploadAndMonitor;

        /// <summary>
        /// AuthenticateAgainstUri fails while Name or Password is empty, so server validation
        /// cannot pass until the authentication button has stored credentials here.
        /// </summary>
        private ReturnPackageCredentials returnPackageCredentials = new ReturnPackageCredentials();

        /// <summary>
        /// Stays null until the Data setter assigns ".wsxz". ValidateInput, UpdateData and the
        /// browse dialog all use it as the package extension.
        /// </summary>
        private string _packageConvertorFileExtension;

        private ReturnPackageExportType returnPackageExportType;

        /// <summary>
        /// Public so it can be assigned before Data is set, in which case the setter shows its
        /// address as the initial URL. UpdateData and the authentication button create it from the
        /// factory when it is null, or repoint its Uri when the typed URL differs.
        /// </summary>
        public ITranslationManagementSystem tms;

        public ICreateReturnPackageWizardData Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
                // The value must be non-null because Project is read at once. For other project
                // types the designer layout stays unchanged, and this setter does not change
                // ReturnPackageExportType.
                if (this._data.Project.ProjectType == ProjectType.Server_Based)
                {
                    this._targetUrlTextBox.Text = ((this.tms != null) ? this.tms.ConnectionPoint.AbsoluteUri : string.Empty);
                    // UploadOnly here only makes the upload-only checkbox visible and enabled. The
                    // returnPackageExportServerType field stays UploadAndMonitor until the
                    // checkbox is toggled.
                    this.InitUI(ReturnPackageExportType.ServerBased, ReturnPackageExportServerType.UploadOnly);
                }
                if (!string.IsNullOrEmpty(this._data.PackageTargetFilePath))
                {
                    this._targetFolderTextBox.Text = this._data.PackageTargetFilePath;
                }
                else
                {
                    this._targetFolderTextBox.Clear();
                }
                if (!string.IsNullOrEmpty(this._data.Comment))
                {
                    this._commentTextBox.Text = this._data.Comment;
                }
                else
                {
                    this._commentTextBox.Clear();
                }
                this._packageConvertorFileExtension = ".wsxz";
            }
        }

        public ReturnPackageExportType ReturnPackageExportType
        {
            get
            {
                return this.returnPackageExportType;
            }
            set
            {
                this.returnPackageExportType = value;
            }
        }

        public ReturnPackageExportServerType ReturnPackageExportServerType
        {
            get
            {
                return this.returnPackageExportServerType;
            }
            set
            {
                this.returnPackageExportServerType = value;
            }
        }

        public ReturnPackageCredentials ReturnPackageCredentials
        {
            get
            {
                return this.returnPackageCredentials;
            }
            set
            {
                this.returnPackageCredentials = value;
            }
        }

        public WSOptionsWizardPageControl()
        {
            this.InitializeComponent();
            // A padding of -20 pulls the error icon inside the right edge of the URL box instead
            // of beside it.
            this._errorProvider.SetIconAlignment(this._targetUrlTextBox, ErrorIconAlignment.MiddleRight);
            this._errorProvider.SetIconPadding(this._targetUrlTextBox, -20);
            new ToolTip
            {
                // The tooltip appears after 1000 ms, stays for 7000 ms and reappears after 500 ms
                // between controls. ShowAlways shows it even when the form is not active.
                AutoPopDelay = 7000,
                InitialDelay = 1000,
                ReshowDelay = 500,
                ShowAlways = true
            }.SetToolTip(this.chkImportUploadOnly, StringResources.CreateReturnPackageWizard_Processing_UploadedPackage_Import_UploadOption);
        }

        /// <summary>
        /// Returns whether the current target can be used. File mode reports problems in message
        /// boxes, while server mode marks the URL box through the error provider. File mode also
        /// rewrites the text box to the full path with the package extension. Success in either
        /// mode leaves an earlier URL error icon in place.
        /// </summary>
        public bool ValidateInput()
        {
            bool result;
            if (this.returnPackageExportType == ReturnPackageExportType.FileBased)
            {
                if (string.IsNullOrEmpty(this._targetFolderTextBox.Text))
                {
                    GlobalServices.MessageService.ShowError(this, StringResources.CreateReturnPackageWizard_OptionsPage_SelectTargetLocation);
                    result = false;
                }
                else if (this._targetFolderTextBox.Text.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
                {
                    GlobalServices.MessageService.ShowError(this, StringResources.CreateReturnPackageWizard_OptionsPage_SelectTargetFolderInvalid);
                    result = false;
                }
                else if (string.IsNullOrEmpty(Path.GetDirectoryName(this._targetFolderTextBox.Text)))
                {
                    GlobalServices.MessageService.ShowError(this, StringResources.CreateReturnPackageWizard_OptionsPage_SelectTargetFolderEmpty);
                    result = false;
                }
                else
                {
                    // The path is resolved against the current directory before the existence
                    // check. For example, "out\pkg" run from C:\work is checked as the folder
                    // C:\work\out.
                    this._targetFolderTextBox.Text = Path.GetFullPath(this._targetFolderTextBox.Text);
                    if (!Directory.Exists(Path.GetDirectoryName(this._targetFolderTextBox.Text)))
                    {
                        GlobalServices.MessageService.ShowError(this, StringResources.CreateReturnPackageWizard_OptionsPage_SelectTargetFolderInvalid);
                        result = false;
                    }
                    else
                    {
                        // The extension is applied before Validation.IsValidPath, so the final
                        // name is the one that gets validated.
                        this._targetFolderTextBox.Text = FileUtil.GetFileNameWithExtension(this._targetFolderTextBox.Text, this._packageConvertorFileExtension, "*" + this._packageConvertorFileExtension);
                        string errorMessage;
                        if (Validation.IsValidPath(this._targetFolderTextBox.Text, out errorMessage))
                        {
                            result = true;
                        }
                        else
                        {
                            GlobalServices.MessageService.ShowError(this, StringResources.CreateReturnPackage_Validation_InvalidLocation + " " + errorMessage);
                            result = false;
                        }
                    }
                }
            }
            else if (this.returnPackageExportType == ReturnPackageExportType.ServerBased)
            {
                if (string.IsNullOrEmpty(this._targetUrlTextBox.Text))
                {
                    this.SetUrlError(true, StringResources.CreateReturnPackageWizard_OptionsPage_SelectUploadLocation);
                    result = false;
                }
                else if (!Uri.IsWellFormedUriString(this._targetUrlTextBox.Text.Trim(), UriKind.Absolute))
                {
                    this.SetUrlError(true, StringResources.CreateReturnPackageWizard_OptionsPage_SelectTargetUriInvalid);
                    result = false;
                }
                else if (!this.AuthenticateAgainstUri(new Uri(this._targetUrlTextBox.Text.Trim())))
                {
                    this.SetUrlError(true, StringResources.WSOptionsWizardPageControl_OptionsPage_ConnectionError);
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Runs the server-mode checks of ValidateInput on a BackgroundWorker and reports failures
        /// through SetUrlError. Because the worker is created on the UI thread, the completed
        /// handler runs there. It returns nothing, and in file mode it marks nothing.
        /// </summary>
        public void ValidateInputAsync()
        {
            string targetUrl = this._targetUrlTextBox.Text;
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += delegate (object obj, DoWorkEventArgs args)
            {
                bool isValid = true;
                bool isEmpty = false;
                bool isWrong = false;
                bool isNotAllowed = false;
                if (this.returnPackageExportType == ReturnPackageExportType.ServerBased)
                {
                    // This handler uses the URL text read on the UI thread before the worker
                    // started.
                    if (string.IsNullOrEmpty(targetUrl))
                    {
                        isEmpty = true;
                        isValid = false;
                    }
                    // The isValid guard skips the remaining checks once one fails. An empty URL
                    // therefore sets only isEmpty and is never parsed or sent to the server.
                    if (isValid && !Uri.IsWellFormedUriString(targetUrl.Trim(), UriKind.Absolute))
                    {
                        isWrong = true;
                        isValid = false;
                    }
                    if (isValid && !this.AuthenticateAgainstUri(new Uri(targetUrl.Trim())))
                    {
                        isNotAllowed = true;
                        isValid = false;
                    }
                }
                args.Result = new ValidationResult
                {
                    isValid = isValid,
                    isEmpty = isEmpty,
                    isWrong = isWrong,
                    isNotAllowed = isNotAllowed
                };
            };
            worker.RunWorkerCompleted += delegate (object obj, RunWorkerCompletedEventArgs args)
            {
                // If DoWork throws, for example from the Uri constructor or Authenticate, reading
                // args.Result would rethrow. A failed result with isNotAllowed is used instead,
                // which shows the connection error.
                WSOptionsWizardPageControl.ValidationResult validationResult = (args.Error != null) ? new WSOptionsWizardPageControl.ValidationResult { isValid = false, isNotAllowed = true } : (WSOptionsWizardPageControl.ValidationResult)args.Result;
                // The export type is checked again because the user may have switched to file mode
                // while the worker ran. A valid result clears nothing.
                if (!validationResult.isValid && this.returnPackageExportType == ReturnPackageExportType.ServerBased)
                {
                    if (validationResult.isEmpty)
                    {
                        this.SetUrlError(true, StringResources.CreateReturnPackageWizard_OptionsPage_SelectUploadLocation);
                    }
                    else if (validationResult.isWrong)
                    {
                        this.SetUrlError(true, StringResources.CreateReturnPackageWizard_OptionsPage_SelectTargetUriInvalid);
                    }
                    else
                    {
                        this.SetUrlError(true, StringResources.WSOptionsWizardPageControl_OptionsPage_ConnectionError);
                    }
                }
                worker = null;
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// File mode copies the text box path, already normalised if ValidateInput ran, into Data.
        /// Server mode points Data at a temporary file that receives the package, then makes sure
        /// tms targets the typed URL. The comment is copied in both modes.
        /// </summary>
        public void UpdateData()
        {
            if (this.returnPackageExportType == ReturnPackageExportType.FileBased)
            {
                this.Data.PackageTargetFilePath = this._targetFolderTextBox.Text;
            }
            else
            {
                // Path.GetTempFileName creates an empty .tmp file on disk. The extension is then
                // applied to that name.
                string tempFileName = Path.GetTempFileName();
                tempFileName = FileUtil.GetFileNameWithExtension(tempFileName, this._packageConvertorFileExtension, "*" + this._packageConvertorFileExtension);
                this.Data.PackageTargetFilePath = tempFileName;
                string serverUrl = this._targetUrlTextBox.Text.Trim();
                if (this.tms != null)
                {
                    if (this.tms.ConnectionPoint.AbsoluteUri != serverUrl)
                    {
                        this.tms.Uri = new Uri(serverUrl);
                    }
                }
                else
                {
                    TranslationManagementSystemFactory factory = new TranslationManagementSystemFactory(null);
                    // The credentials may still be empty here if the authentication button was
                    // never used.
                    this.tms = factory.GetWorldServerTranslationProvider(new Uri(serverUrl), this.returnPackageCredentials.Name, this.returnPackageCredentials.Password);
                }
            }
            this.Data.Comment = this._commentTextBox.Text;
        }

        /// <summary>
        /// Runs the first two server checks of ValidateInput without authenticating. The
        /// authentication button uses it so the credential prompt opens only for a well-formed
        /// absolute URL.
        /// </summary>
        private bool ValidateServer()
        {
            bool result;
            if (string.IsNullOrEmpty(this._targetUrlTextBox.Text))
            {
                this.SetUrlError(true, StringResources.CreateReturnPackageWizard_OptionsPage_SelectUploadLocation);
                result = false;
            }
            else if (!Uri.IsWellFormedUriString(this._targetUrlTextBox.Text.Trim(), UriKind.Absolute))
            {
                this.SetUrlError(true, StringResources.CreateReturnPackageWizard_OptionsPage_SelectTargetUriInvalid);
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// File mode hides both radios and every server control, leaving only the folder box and
        /// browse button. Server mode shows everything but disables the folder box and browse
        /// button, matching the server radio that the designer checks by default.
        /// </summary>
        private void InitUI(ReturnPackageExportType returnPackageExportType, ReturnPackageExportServerType returnPackageExportServerType = ReturnPackageExportServerType.UploadAndMonitor)
        {
            if (returnPackageExportType == ReturnPackageExportType.FileBased)
            {
                this._filePackageLocationRadioButton.Visible = false;
                this._filePackageLocationRadioButton.Enabled = false;
                this._serverPackageLocationRadioButton.Visible = false;
                this._serverPackageLocationRadioButton.Enabled = false;
                this._targetUrlTextBox.Visible = false;
                this._targetUrlTextBox.Enabled = false;
                this.chkImportUploadOnly.Visible = false;
                this.chkImportUploadOnly.Enabled = false;
                this._authenticationButton.Visible = false;
                this._authenticationButton.Enabled = false;
                this._targetFolderTextBox.Visible = true;
                this._targetFolderTextBox.Enabled = true;
                this._browseButton.Visible = true;
                this._browseButton.Enabled = true;
            }
            else
            {
                this._filePackageLocationRadioButton.Visible = true;
                this._filePackageLocationRadioButton.Enabled = true;
                this._serverPackageLocationRadioButton.Visible = true;
                this._serverPackageLocationRadioButton.Enabled = true;
                this._targetUrlTextBox.Visible = true;
                this._targetUrlTextBox.Enabled = true;
                // The chained assignment gives Enabled and Visible the same value, so the checkbox
                // is usable only for UploadOnly.
                this.chkImportUploadOnly.Visible = (this.chkImportUploadOnly.Enabled = (returnPackageExportServerType == ReturnPackageExportServerType.UploadOnly));
                this._authenticationButton.Visible = true;
                this._authenticationButton.Enabled = true;
                this._targetFolderTextBox.Visible = true;
                this._targetFolderTextBox.Enabled = false;
                this._browseButton.Visible = true;
                this._browseButton.Enabled = false;
            }
        }

        private void SetUrlError(bool isError, string errorMessage = null)
        {
            if (!isError)
            {
                this._errorProvider.SetError(this._targetUrlTextBox, string.Empty);
            }
            else
            {
                // Passing an empty string to the error provider removes the icon, so isError true
                // with a null message also leaves no icon.
                this._errorProvider.SetError(this._targetUrlTextBox, (errorMessage != null) ? errorMessage : string.Empty);
            }
        }

        /// <summary>
        /// Builds a new provider from the URI and the stored credentials on every call instead of
        /// reusing tms. It returns false without a network call if either credential is empty. It
        /// is called from the UI thread by ValidateInput and from the worker thread by
        /// ValidateInputAsync.
        /// </summary>
        private bool AuthenticateAgainstUri(Uri uri)
        {
            bool result;
            if (uri == null)
            {
                result = false;
            }
            else if (string.IsNullOrEmpty(this.returnPackageCredentials.Name) || string.IsNullOrEmpty(this.returnPackageCredentials.Password))
            {
                result = false;
            }
            else
            {
                TranslationManagementSystemFactory factory = new TranslationManagementSystemFactory(null);
                ITranslationManagementSystem translationManagementSystem = factory.GetWorldServerTranslationProvider(uri, this.returnPackageCredentials.Name, this.returnPackageCredentials.Password);
                result = translationManagementSystem.Authenticate();
            }
            return result;
        }

        /// <summary>
        /// Changes only Enabled, never Visible, so it depends on InitUI having shown the controls.
        /// Only file mode clears the URL error icon; in server mode the following ValidateInput
        /// call sets it again if needed.
        /// </summary>
        private void RefreshUI(ReturnPackageExportType returnPackageExportType)
        {
            if (returnPackageExportType == ReturnPackageExportType.FileBased)
            {
                this._targetFolderTextBox.Enabled = true;
                this._browseButton.Enabled = true;
                this._targetUrlTextBox.Enabled = false;
                this.chkImportUploadOnly.Enabled = false;
                this._authenticationButton.Enabled = false;
                this.SetUrlError(false, null);
            }
            else
            {
                this._targetFolderTextBox.Enabled = false;
                this._browseButton.Enabled = false;
                this._targetUrlTextBox.Enabled = true;
                this.chkImportUploadOnly.Enabled = true;
                this._authenticationButton.Enabled = true;
            }
        }

        private void _browseButton_Click(object sender, EventArgs e)
        {
            // Offers the file name of the current target as the default in the save dialog. A null
            // result means the dialog was cancelled, and the text box is left unchanged.
            string fileName = Path.GetFileName(Data.PackageTargetFilePath);
            string selectedPath = CommonPaths.SaveReturnPackage(this, this._packageConvertorFileExtension, fileName);
            if (selectedPath != null)
            {
                this._targetFolderTextBox.Text = selectedPath;
            }
        }


        private void _serverPackageLocationRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the radio that loses the check and the one that gains
            // it. This guard lets only the newly checked radio act.
            if (this._serverPackageLocationRadioButton.Checked)
            {
                this.ReturnPackageExportType = ReturnPackageExportType.ServerBased;
                this.RefreshUI(this.ReturnPackageExportType);
                this.ValidateInput();
            }
        }

        private void _filePackageLocationRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this._filePackageLocationRadioButton.Checked)
            {
                this.ReturnPackageExportType = ReturnPackageExportType.FileBased;
                this.RefreshUI(this.ReturnPackageExportType);
                this.ValidateInput();
            }
        }

        private void _chkImportMonitor_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkImportUploadOnly.Checked)
            {
                this.ReturnPackageExportServerType = ReturnPackageExportServerType.UploadOnly;
            }
            else
            {
                this.ReturnPackageExportServerType = ReturnPackageExportServerType.UploadAndMonitor;
            }
        }

        private void _authenticationButton_Click(object sender, EventArgs e)
        {
            // Only a well-formed absolute URL reaches the credential prompt. Otherwise
            // ValidateServer has already marked the URL box.
            if (this.ValidateServer())
            {
                string serverUrl = this._targetUrlTextBox.Text.Trim();
                if (this.tms == null)
                {
                    TranslationManagementSystemFactory factory = new TranslationManagementSystemFactory(null);
                    // The credentials may be empty at this point. They are read back from the
                    // credential store below once the user confirms the prompt.
                    this.tms = factory.GetWorldServerTranslationProvider(new Uri(serverUrl), this.returnPackageCredentials.Name, this.returnPackageCredentials.Password);
                }
                else if (this.tms.ConnectionPoint.AbsoluteUri != serverUrl)
                {
                    this.tms.Uri = new Uri(serverUrl);
                }
                if (this.tms != null)
                {
                    ITranslationProviderWinFormsUI translationProviderFactoryUI = Garletor.Desktop.Platform.StudioPlatform.Studio.ActiveWindow.ServiceContext.GetService<ITranslationProviderService>().GetTranslationProviderFactoryUI(this.tms.Uri);
                    if (translationProviderFactoryUI != null)
                    {
                        ITranslationProviderService service = GlobalServices.Context.GetService<ITranslationProviderService>();
                        if (service != null)
                        {
                            ITranslationProviderCredentialStore translationProviderCredentialStore = service.TranslationProviderCredentialStore;
                            // The provider UI found for tms.Uri asks the user for credentials and
                            // saves them in the platform credential store.
                            bool credentialsFromUser = translationProviderFactoryUI.GetCredentialsFromUser(this, this.tms.Uri, null, translationProviderCredentialStore);
                            if (credentialsFromUser)
                            {
                                this.SetUrlError(false, null);
                                string name;
                                string password;
                                // The credentials are read back from the store using the server's
                                // connection point. If parsing fails, the previous
                                // returnPackageCredentials are kept even though the error icon was
                                // cleared.
                                if (CredentialsUtility.TryParse(translationProviderCredentialStore.GetCredential(this.tms.ConnectionPoint), out name, out password))
                                {
                                    this.returnPackageCredentials = new ReturnPackageCredentials
                                    {
                                        Name = name,
                                        Password = password
                                    };
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
