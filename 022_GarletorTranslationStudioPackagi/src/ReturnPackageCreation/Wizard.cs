/*
 * Defines the return-package wizard and its page order: the optional verification and
 * verification-results pages, then file selection, options and processing. The options page must
 * come before processing because processing reads the custom data that options stores on Next. For
 * published projects, finishing or cancelling resumes the server synchronization thread.
 */
using System;
using Garletor.Desktop.Platform.Wizard;
using Garletor.Desktop.Platform.Wizard.Interfaces;
using Garletor.TranslationStudio.Api.Packaging;
using Garletor.TranslationStudio.Packaging.ReturnPackageCreation;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageCreation
{
	class Wizard : AbstractWizard<ICreateReturnPackageWizardData>
	{
		public Wizard(ICreateReturnPackageWizardData data, IWizardForm<ICreateReturnPackageWizardData> wizardForm,
			IProgressHeader progressHeader) : base("CreateReturnPackageWizard", data, wizardForm, progressHeader)
		{
			Title = StringResources.CreateReturnPackageWizard_Title;
		    TitleIcon = StringResources.CreateReturnPackage_Icon;

			// Only published projects hook the handlers, the same condition the processing page
			// uses before checking files out.
			if (Data.Project.IsPublished)
			{
				Canceled += WizardFinishedOrCancelled;
				Finished += WizardFinishedOrCancelled;
			}
		}

		void WizardFinishedOrCancelled(object sender, EventArgs e)
		{
			// Runs on both finish and cancel, so synchronization resumes however the wizard ends.
			Data.Project.ProjectsProvider.CommuteServerManager.ResumeSynchronizationThread();
		}

		protected override void AddWizardPages()
		{
			// Both verification pages are added only when verification before returning is
			// requested, and always as a pair.
			if (Data.RunVerificationBeforeReturningPackage)
			{
				AddWizardPage(new WizardPageReference<ICreateReturnPackageWizardData, VerificationWizardPage>
							  (
								  "CreateReturnPackageWizard_VerificationPage",
								  StringResources.CreateReturnPackageWizard_VerificationPage_Title,
								  StringResources.CreateReturnPackageWizard_VerificationPage_SubTitle,
								  StringResources.CreateReturnPackage_Icon,
								  "Create_Return_Package_Wizard_Verification"
							  ));

				AddWizardPage(new WizardPageReference<ICreateReturnPackageWizardData, VerificationResultsWizardPage>
							  (
								  "CreateReturnPackageWizard_VerificationResultsPage",
								  StringResources.CreateReturnPackageWizard_VerificationResultsPage_Title,
								  StringResources.CreateReturnPackageWizard_VerificationResultsPage_SubTitle,
								  StringResources.CreateReturnPackage_Icon,
								  "Create_Return_Package_Wizard_Verification_Results"
							  ));
			}
			
		    AddWizardPage(new WizardPageReference<ICreateReturnPackageWizardData, FilesWizardPage>
						  ("CreateReturnPackageWizard_FilesPage",
						   StringResources.CreateReturnPackageWizard_FileSelectionPage_Title,
						   StringResources.CreateReturnPackageWizard_FileSelectionPage_SubTitle,
						    StringResources.CreateReturnPackage_Icon,
							"Create_Return_Package_Wizard_Select_Files")
				);

			// Must precede processing, whose Start reads the export settings this page saves.
			AddWizardPage(new WizardPageReference<ICreateReturnPackageWizardData, WSOptionsWizardPage>
						  ("CreateReturnPackageWizard_OptionsPage",
						   StringResources.CreateReturnPackageWizard_OptionsPage_Name,
						   StringResources.CreateReturnPackageWizard_OptionsPage_Description,
						    StringResources.CreateReturnPackage_Icon,
							"Create_Return_Package_Wizard_Return_Package_Options")
				);

			// Processing is always the final page.
			AddWizardPage(new WizardPageReference<ICreateReturnPackageWizardData, ProcessingWizardPage>
						  ("CreateReturnPackageWizard_ProcessingPage",
						   StringResources.CreateReturnPackageWizard_ProcessingPage_Name,
						   StringResources.CreateReturnPackageWizard_ProcessingPage_Description,
						   StringResources.CreateReturnPackage_Icon,
						   "Create_Return_Package_Creating_Return_Package")
				);
		}
	}
}
