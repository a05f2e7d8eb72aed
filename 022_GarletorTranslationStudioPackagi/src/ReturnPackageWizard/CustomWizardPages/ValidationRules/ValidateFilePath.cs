/*
 * A WPF validation rule for the return-package file path. It reads the path from the value being
 * validated and the server-choice flag from Wrapper. It then passes both to
 * ValidationHelper.ValidateFilePath and turns the message it returns into a ValidationResult.
 */
using System.Globalization;
using System.Windows.Controls;
using Garletor.Desktop.IntegrationApi;
using Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages.Helpers;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages.ValidationRules
{
    public class ValidateFilePath : ValidationRule
    {

        /// <summary>
        /// Wrapper must be assigned before Validate runs, because Validate reads it directly.
        /// </summary>
        public ServerSettingsWrapper Wrapper { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // A string value is used as is; any other value is first passed through
            // ValidationHelper.GetBoundValue.
            var filePathCheck = value.GetType() == typeof(string) ? value.ToString() : ValidationHelper.GetBoundValue(value).ToString();

            var validateResult = ValidationHelper.ValidateFilePath(new ValidationModel
            {
                IsServerChecked = Wrapper.IsServerUrl != null && Wrapper.IsServerUrl.Equals("True"),
                FilePath = filePathCheck
            });

            // A null or empty message means the helper found no problem; any other text becomes
            // the error content.
            if (string.IsNullOrEmpty(validateResult))
            {
                return new ValidationResult(true, null);
            }

            return new ValidationResult(false, validateResult);
        }
    }

}
