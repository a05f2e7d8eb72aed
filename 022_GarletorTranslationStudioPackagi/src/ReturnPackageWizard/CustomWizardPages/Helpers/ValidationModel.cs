/*
 * Plain data carrier that gathers one set of server or file-path inputs and passes them to the
 * shared validation helper.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard.CustomWizardPages.Helpers
{
    public class ValidationModel
    {
        public string LoginUsername { get; set; }

        public string LoginPassword { get; set; }

        public string ServerUrl { get; set; }

        public bool IsServerChecked { get; set; }

        public string FilePath { get; set; }
    }
}
