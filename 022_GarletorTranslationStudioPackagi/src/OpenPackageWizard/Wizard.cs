/*
 * Builds the open-package wizard over the shared IOpenPackageWizardData. When the data carries a
 * package convertor, three pages come first: converting settings, TM merge and converting. Every
 * run then ends with the preview and importing pages. The two settings pages write RunAnalysis,
 * CustomTmSettings and TmImportSettings into the data before conversion, and the merge page skips
 * itself unless custom TM settings were chosen.
 */
using Garletor.Desktop.Platform.Wizard;
using Garletor.Desktop.Platform.Wizard.Interfaces;
using Garletor.TranslationStudio.Api.Packaging;

namespace Garletor.TranslationStudio.Packaging.WorldServer.OpenPackageWizard
{
    /// <summary>
    /// The wizard class that controls the pages that are launched for this wizard.
    /// </summary>
    public class Wizard : AbstractWizard<IOpenPackageWizardData>
    {
        public Wizard(IOpenPackageWizardData data, IWizardForm<IOpenPackageWizardData> wizardForm, IProgressHeader progressHeader)
            : base("OpenPackageWizard", data, wizardForm, progressHeader, null)
        {
            // Title and icon come from string resources, and the icon resource is reused for every
            // page below.
            Title = StringResources.OpenPackageWizard_Title;
            TitleIcon = StringResources.OpenPackage_Icon;
        }

        protected override void AddWizardPages()
        {
            // Without a convertor, only the preview and importing pages are added.
            if (Data.PackageConvertor != null)
            {
                // Order matters: this page sets CustomTmSettings, which the merge page added next
                // reads in OnShow to decide whether to skip itself.
                AddWizardPage(new WizardPageReference<IOpenPackageWizardData, ConvertingWsPackageSettingsWizardPage>("OpenPackageWizard_convertingWsSettingsPage", StringResources.OpenPackageWizard_ConvertingWsSettingsPage_Name, StringResources.OpenPackageWizard_ConvertingWsSettingsPage_Description, StringResources.OpenPackage_Icon, "Open_Package_Wizard_Converting_WsPackageSettings"));
                // Uses its own page id, distinct from the previous page.
                AddWizardPage(new WizardPageReference<IOpenPackageWizardData, MergeWsTmWizardPage>("OpenPackageWizard_mergeWsTmPage", StringResources.OpenPackageWizard_MergeWsTmPage_Name, StringResources.OpenPackageWizard_MergeWsTmPage_Description, StringResources.OpenPackage_Icon, "Setting_Alignment_and_TM_Import_Options"));
                // Added after both settings pages, which fill in the data in their OnNext before
                // this page is reached.
                AddWizardPage(new WizardPageReference<IOpenPackageWizardData, Garletor.TranslationStudio.Packaging.PackageImport.ConvertingPackageWizardPage>("OpenPackageWizard_convertingPage", StringResources.OpenPackageWizard_ConvertingPage_Name, StringResources.OpenPackageWizard_ConvertingPage_Description, StringResources.OpenPackage_Icon, "Open_Package_Wizard_Converting_Package"));
            }
            // Added in every case, whether or not a convertor is present.
            AddWizardPage(new WizardPageReference<IOpenPackageWizardData, Garletor.TranslationStudio.Packaging.PackageImport.OpenPackagePreviewWizardPage>("OpenPackageWizard_PreviewPage", StringResources.OpenPackageWizard_PreviewPage_Name, StringResources.OpenPackageWizard_PreviewPage_Description, StringResources.OpenPackage_Icon, "Open_Package_Wizard_Review_Package_Contents"));
            AddWizardPage(new WizardPageReference<IOpenPackageWizardData, Garletor.TranslationStudio.Packaging.PackageImport.ImportingPackageWizardPage>("OpenPackageWizard_ImportingPage", StringResources.OpenPackageWizard_ImportingPage_Name, StringResources.OpenPackageWizard_ImportingPage_Description, StringResources.OpenPackage_Icon, "Open_Package_Wizard_Importing_Package"));
        }
    }
}
