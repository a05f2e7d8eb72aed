namespace Garletor.TranslationStudio.Packaging.WorldServer.Helpers
{
    /// <summary>
    /// Credentials passed to the Close Package wizard.
    /// </summary>
    public class ReturnPackageCredentials
    {
        /// <summary>
        /// Both properties start null until the caller sets them.
        /// </summary>
        public ReturnPackageCredentials()
        {
        }

        /// <summary>
        /// Name of the file(s) produced by the wizard.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Password to use when encrypting the resulting package as the uploaded project
        /// cannot be encrypted.
        /// </summary>
        public string Password { get; set; }
    }
}
