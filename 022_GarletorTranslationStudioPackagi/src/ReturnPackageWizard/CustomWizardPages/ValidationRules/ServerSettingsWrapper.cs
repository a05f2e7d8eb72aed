/*
 * Holds the server-choice flag and the login credentials as string dependency properties for the
 * validation rules to read. The rules set IsServerChecked only when IsServerUrl is exactly "True"
 * (case-sensitive), so the flag travels as text rather than as a bool. No default value is given
 * in the metadata, so an unset property reads as null. The rules treat a null flag as "server not
 * selected".
 */
using System.Windows;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages.ValidationRules
{
    public class ServerSettingsWrapper : DependencyObject
    {
        /// <summary>
        /// Stored as text; the code-behind fills it with true.ToString() or false.ToString(), which
        /// give "True" and "False".
        /// </summary>
        public string IsServerUrl
        {
            get { return (string)GetValue(IsServerUrlProperty); }
            set { SetValue(IsServerUrlProperty, value); }
        }

        public string LoginUsername
        {
            get { return (string) GetValue(LoginUsernameProperty); }
            set { SetValue(LoginUsernameProperty, value); }
        }

		public string LoginPassword
		{
			get { return (string)GetValue(LoginPasswordProperty); }
			set { SetValue(LoginPasswordProperty, value); }
		}


        public static readonly DependencyProperty IsServerUrlProperty = DependencyProperty.Register(
			"IsServerUrl",
			typeof(string),
			typeof(ServerSettingsWrapper),
			new FrameworkPropertyMetadata());

        public static readonly DependencyProperty LoginUsernameProperty = DependencyProperty.Register(
            "LoginUsername",
            typeof(string),
            typeof(ServerSettingsWrapper),
            new FrameworkPropertyMetadata());

	    public static readonly DependencyProperty LoginPasswordProperty = DependencyProperty.Register(
		    "LoginPassword",
		    typeof(string),
		    typeof(ServerSettingsWrapper),
		    new FrameworkPropertyMetadata());

    }
}
