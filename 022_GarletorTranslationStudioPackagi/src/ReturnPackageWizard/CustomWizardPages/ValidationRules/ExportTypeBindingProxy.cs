/*
 * A WPF Freezable exposing three untyped dependency properties: a server-choice flag, a login user
 * name and a login password. Each property is declared as object with a null default, so it
 * accepts any value and does no conversion. Deriving from Freezable means the class must override
 * CreateInstanceCore, which WPF calls whenever it needs a fresh instance, for example when
 * cloning. Nothing here reads or validates the values; they are only stored for whatever binds to
 * them.
 */
using System.Windows;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages.ValidationRules
{
    public class ExportTypeBindingProxy : Freezable
    {
        /// <summary>
        /// Freezable requires this override; it must return a new instance of this exact type for
        /// cloning to work.
        /// </summary>
        protected override Freezable CreateInstanceCore()
        {
            return new ExportTypeBindingProxy();
        }

        public object IsServerUrl
        {
            get { return this.GetValue(IsServerUrlProperty); }
            set { this.SetValue(IsServerUrlProperty, value); }
        }

        public object LoginUsername
        {
            get { return this.GetValue(LoginUsernameProperty); }
            set { this.SetValue(LoginUsernameProperty, value); }
        }

        public object LoginPassword
        {
            get { return this.GetValue(LoginPasswordProperty); }
            set { this.SetValue(LoginPasswordProperty, value); }
        }

        public static readonly DependencyProperty IsServerUrlProperty =
            DependencyProperty.Register(
                "IsServerUrl",
                typeof(object),
                typeof(ExportTypeBindingProxy),
                new PropertyMetadata(null));

        public static readonly DependencyProperty LoginUsernameProperty =
            DependencyProperty.Register(
                "LoginUsername",
                typeof(object),
                typeof(ExportTypeBindingProxy),
                new PropertyMetadata(null));

        public static readonly DependencyProperty LoginPasswordProperty =
            DependencyProperty.Register(
                "LoginPassword",
                typeof(object),
                typeof(ExportTypeBindingProxy),
                new PropertyMetadata(null));
    }
}
