/*
 * The view model for the return-package options page, holding the chosen export target, server
 * URL, file path, credentials and comment. It reports errors to WPF through IDataErrorInfo. For
 * each property name, the indexer runs the matching ValidationHelper check, but only while that
 * target's checkbox is on. The Error property always returns null, so no error is reported for the
 * object as a whole.
 */
using System.ComponentModel;
using GalaSoft.MvvmLight;
using Garletor.Desktop.IntegrationApi;
using Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages.Helpers;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages
{
    public class WsOptionsPageViewModel : ViewModelBase, IDataErrorInfo
    {
        public string this[string columnName]
        {
            get
            {
                // A server URL or server checkbox change triggers the full server validation,
                // including credentials. When IsServerChecked is false, control falls through to
                // the file-path checks and normally ends at null.
                if (columnName == "ServerUrl" || columnName == "IsServerChecked")
                {
                    if (IsServerChecked)
                    {
                        var validateResult = ValidationHelper.ValidateServerSettings(new ValidationModel
                        {
                            IsServerChecked = IsServerChecked,
                            ServerUrl = ServerUrl,
                            LoginUsername = LoginUsername,
                            LoginPassword = LoginPassword
                        });
                        return validateResult;
                    }
                }

                // The file check runs only when IsFileChecked is true. IsServerChecked is still
                // passed along, so the helper sees both choices.
                if (columnName == "FilePath" || columnName == "IsFileChecked")
                {
                    if (IsFileChecked)
                    {
                        var validateResult = ValidationHelper.ValidateFilePath(new ValidationModel()
                        {
                            IsServerChecked = IsServerChecked,
                            FilePath = FilePath
                        });
                        return validateResult;
                    }
                }

                // Returning null tells WPF the property has no error.
                return null;
            }
        }

        public bool IsServerChecked { get; set; }

        public bool AuthEnabled { get; set; }

        public string ServerUrl { get; set; }

        public bool ServerFastImport { get; set; }

        public bool IsFileChecked { get; set; }

        public string FilePath { get; set; }

        public string ReturnPackageComment { get; set; }


        public string LoginUsername { get; set; }
        public string LoginPassword { get; set; }

        public string Error
        {
            get { return null; }
        }
    }
}
