/*
 * Carries the user name and password used for return-package server uploads.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation
{
	public class ReturnPackageCredentials
	{
		public string Name { get; set; }
		public string Password { get; set; }
	}
}
