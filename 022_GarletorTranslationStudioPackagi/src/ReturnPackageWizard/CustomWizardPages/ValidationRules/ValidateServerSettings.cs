/*
 * A WPF validation rule for the server URL. The URL comes from the validated value, and the server
 * flag and credentials come from Wrapper. ValidationHelper.ValidateServerSettings then checks them
 * together, and a non-empty message marks the value invalid.
 */
using System.Globalization;
using System.Windows.Controls;
using Garletor.Desktop.IntegrationApi;
using Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages.Helpers;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages.ValidationRules
{
    public class ValidateServerSettings : ValidationRule
    {
        public ServerSettingsWrapper Wrapper { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            
			// Same string-or-bound-value unwrapping as the file-path rule.
			var serverUrlCheck = value.GetType() == typeof(string) ? value.ToString() : ValidationHelper.GetBoundValue(value).ToString();
			
			var validateResult = ValidationHelper.ValidateServerSettings(new ValidationModel
            {
                IsServerChecked = Wrapper.IsServerUrl != null && Wrapper.IsServerUrl.Equals("True"),
                ServerUrl = serverUrlCheck,
                LoginUsername = Wrapper.LoginUsername,
                LoginPassword = Wrapper.LoginPassword
            });

            if (string.IsNullOrEmpty(validateResult))
            {
                return new ValidationResult(true, null);
            }

            return new ValidationResult(false, validateResult);
        }
    }

}
