/*
 * Validates the return-package wizard's options page and returns a message for the user, or null
 * when the input is acceptable. ValidatePage runs the file path check first and the server check
 * only when the first returns nothing. IsServerChecked decides which check applies, because each
 * check returns null at once in the other mode. The path check ends with a FileInfo probe, and the
 * server check ends with the result of a WorldServer translation provider's Authenticate call.
 * GetBoundValue separately unwraps a WPF BindingExpression into the current value of its source
 * property.
 */
using System ;
using System.Globalization ;
using System.IO ;
using System.Reflection ;
using System.Windows.Data ;
using Garletor.TranslationStudio.Packaging.WorldServer.FileSystem ;
using Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation ;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages.Helpers
{
	public static class ValidationHelper
	{
		#region Constants
		
		/// <summary>
		/// Used only as message text; the character check itself relies on
		/// Path.GetInvalidPathChars().
		/// </summary>
		private const string InvalidPathCharacters = "* ? \" < > |" ;
		
		#endregion
		
		#region Public Methods
		
		public static string ValidatePage (ValidationModel model)
		{
			string errorMessage = ValidateFilePath (model) ;
			
			if (string.IsNullOrEmpty (errorMessage)) {
				errorMessage = ValidateServerSettings (model) ;
			}
			
			return errorMessage;
		}
		
		public static string ValidateFilePath (ValidationModel model)
		{
			// In server mode no file is written locally, so the path is accepted without checks.
			if (model.IsServerChecked) {
				return null ;
			}
			
			if (string.IsNullOrEmpty (model.FilePath)) {
				return StringResources.CreateReturnPackageWizard_OptionsPage_SelectTargetLocation ;
			}
			
			if (model.FilePath.IndexOfAny (Path.GetInvalidPathChars ()) != -1) {
				return StringResources.CreateReturnPackage_Validation_InvalidLocation + " " + string.Format (StringResources.Validation_InvalidPath_InvalidCharacters, InvalidPathCharacters) ;
			}
			
			// A bare name such as "return.wsxz" has no directory part, so GetDirectoryName gives
			// an empty string and the path is rejected before any disk access.
			if (string.IsNullOrEmpty (Path.GetDirectoryName (model.FilePath))) {
				return StringResources.CreateReturnPackageWizard_OptionsPage_SelectTargetFolderEmpty ;
			}

			// GetDirectoryName removes the last part of path when path ends with a delimiter chracter as "\", that's not necessary to work.
			if (!Directory.Exists (Path.GetDirectoryName (Path.GetFullPath (model.FilePath)))) {
				return StringResources.CreateReturnPackageWizard_OptionsPage_SelectTargetFolderInvalid ;
			}

			// The check runs on the name returned by WsxzFileNameGenerator for the .wsxz
			// extension, not on the raw text that was typed.
			if (IsValidPath (WsxzFileNameGenerator.GetFileNameWithExtension(model.FilePath, ".wsxz", "*.wsxz"), out string errorMessage)) {
				return null ;
			}
			
			return StringResources.CreateReturnPackage_Validation_InvalidLocation + " " + errorMessage ;
		}
		
		public static bool IsValidPath (string path, out string errorMessage)
		{
			// Throws ArgumentNullException for an empty string as well as for null.
			NotNullOrEmpty (path, "path") ;
			
			if (path.IndexOfAny (Path.GetInvalidPathChars ()) != -1) {
				errorMessage = string.Format (StringResources.Validation_InvalidPath_InvalidCharacters, InvalidPathCharacters) ;
				return false ;
			}
			
			try {
				// Exceptions from building or refreshing the FileInfo, such as an unsupported path
				// format, become the returned message instead of propagating to the wizard.
				FileInfo fileInfo = new FileInfo (path) ;
				fileInfo.Refresh () ;
			}
			catch (PathTooLongException pathTooLongException) {
				errorMessage = pathTooLongException.Message ;
				return false ;
			}
			catch (Exception exception) {
				errorMessage = exception.Message ;
				return false ;
			}
			
			errorMessage = null ;
			return true ;
		}
		
		public static void NotNullOrEmpty (string argument, string name)
		{
			if (string.IsNullOrEmpty (argument)) {
				throw new ArgumentNullException (name, string.Format (CultureInfo.CurrentCulture, "Argument '{0}' cannot be null or empty.", name)) ;
			}
		}

		public static string ValidateServerSettings (ValidationModel model)
		{
			var isServerChecked = model.IsServerChecked ;
			if (!isServerChecked) {
				return null ;
			}

			var serverUrl = model.ServerUrl ;
			// A whitespace-only URL gets past this check, but once trimmed to "" it fails the
			// well-formed test below and yields the invalid-URI message.
			if (string.IsNullOrEmpty (serverUrl)) {
				return StringResources.CreateReturnPackageWizard_OptionsPage_SelectUploadLocation ;
			}
			
			string url = serverUrl.Trim () ;
			if (!Uri.IsWellFormedUriString (url, UriKind.Absolute)) {
				return StringResources.CreateReturnPackageWizard_OptionsPage_SelectTargetUriInvalid ;
			}
			
			// Authentication is attempted only when both the user name and the password are
			// non-empty.
			if (string.IsNullOrEmpty (model.LoginUsername) || string.IsNullOrEmpty (model.LoginPassword)) {
				return StringResources.WSOptionsWizardPageControl_OptionsPage_CredentialsMissing ;
			}
			
			// Constructing the Uri follows the absolute well-formedness check, and the result
			// depends entirely on the provider's Authenticate call.
			if (AuthenticateAgainstUri (new Uri (url), model.LoginUsername, model.LoginPassword)) {
				return null ;
			}
			
			return StringResources.WSOptionsWizardPageControl_OptionsPage_ConnectionError ;
		}
		
		public static object GetBoundValue (object value)
		{
			// Reflection reads the public instance properties ResolvedSource and
			// ResolvedSourcePropertyName declared on the expression's runtime type, then reads
			// that named property from the source object to get the bound value.
			if (value is BindingExpression bindingExpression) {
				string resolvedSourcePropertyName = bindingExpression.GetType ().GetProperty ("ResolvedSourcePropertyName", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).GetValue (bindingExpression, null).ToString () ;
				object resolvedSource             = bindingExpression.GetType ().GetProperty ("ResolvedSource", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).GetValue (bindingExpression, null) ;
				object resolvedValue              = resolvedSource.GetType ().GetProperty (resolvedSourcePropertyName).GetValue (resolvedSource, null) ;
				return resolvedValue ;
			}
			
			return value ;
		}
		
		#endregion
		
		#region Private Methods
		
		static bool AuthenticateAgainstUri (Uri uri, string username, string password)
		{
			TranslationManagementSystemFactory translationManagementSystemFactory = new TranslationManagementSystemFactory (null) ;
			return translationManagementSystemFactory.GetWorldServerTranslationProvider (uri, username, password).Authenticate () ;
		}
		
		#endregion
	}
}
