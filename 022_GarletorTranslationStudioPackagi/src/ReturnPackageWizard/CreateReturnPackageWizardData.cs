/*
 * Holds the state of the return-package wizard: the project, its task files and which ones are
 * selected, the target path and the comment. Task files are loaded from the files assigned to the
 * current user on first access. The default selection keeps only incomplete files and, for
 * published projects, also requires the logon flags to be clear and the file not to be checked out
 * to another user. The target path defaults to a unique name in the last-used folder, held in the
 * user setting "TargetFolder", or the default projects folder. Setting the path saves its folder
 * back to that setting.
 */
using System;
using System.IO;
using System.Linq;
using Garletor.Core.Settings;
using Garletor.Desktop.Platform.Services;
using Garletor.Desktop.Platform.Wizard;
using Garletor.ProjectApi;
using Garletor.ProjectApi.Settings;
using Garletor.TranslationStudio.Api.Packaging;
using Garletor.TranslationStudio.Api.ProjectManagement.Extensions;
using Garletor.TranslationStudio.Common;

namespace Garletor.TranslationStudio.Packaging.WorldServer.ReturnPackageWizard
{
    internal class CreateReturnPackageWizardData : AbstractWizardData, ICreateReturnPackageWizardData, IWizardData
    {
        private const string TARGETFOLDER_SETTING = "TargetFolder";

        private readonly IProject _project;

        private ITaskFile[] _taskFiles;

        private ITaskFile[] _selectedTaskFiles;

        private string _packageTargetFilePath;

        private string _comment;

        private readonly ISettingsGroup _settingsGroup;

        private readonly ReturningPackageSettings _returningPackageSettings;

        public static CreateReturnPackageWizardData Create(IProject project)
        {
            return CreateReturnPackageWizardData.Create(project, null);
        }

        /// <summary>
        /// Computes the selection even when no files are given. In that case reading TaskFiles
        /// loads them from the project first. With files given, the constructor has already
        /// computed it, and this call repeats it.
        /// </summary>
        public static CreateReturnPackageWizardData Create(IProject project, ITaskFile[] files)
        {
            CreateReturnPackageWizardData createReturnPackageWizardData = new CreateReturnPackageWizardData(project, files);
            createReturnPackageWizardData.AutoUpdateSelectedFiles();
            return createReturnPackageWizardData;
        }

        public CreateReturnPackageWizardData(IProject project) : this(project, null)
        {
        }

        public CreateReturnPackageWizardData(IProject project, ITaskFile[] taskFiles)
        {
            // _project is assigned before AutoUpdateSelectedFiles because the filter reads
            // Project.IsPublished.
            this._project = project;
            this._taskFiles = taskFiles;
            if (this._taskFiles != null)
            {
                this.AutoUpdateSelectedFiles();
            }
            this._settingsGroup = GlobalServices.UserSettingsService.UserSettings.GetSettingsGroup("CreateReturnPackageWizardData");
            // The cast to IObjectWithSettings gives access to the project's own settings, which
            // supply RunVerificationBeforeReturningPackage.
            this._returningPackageSettings = ((IObjectWithSettings)this.Project).Settings.GetSettingsGroup<ReturningPackageSettings>();
        }

        public IProject Project
        {
            get
            {
                return this._project;
            }
        }

        public ITaskFile[] TaskFiles
        {
            get
            {
                ITaskFile[] result;
                if (this._taskFiles != null)
                {
                    result = this._taskFiles;
                }
                else
                {
                    this.InitTaskFiles();
                    result = this._taskFiles;
                }
                return result;
            }
        }

        public ITaskFile[] SelectedTaskFiles
        {
            get
            {
                ITaskFile[] result;
                if (this._selectedTaskFiles != null)
                {
                    result = this._selectedTaskFiles;
                }
                else
                {
                    // InitTaskFiles also replaces _taskFiles. Setting SelectedTaskFiles to null
                    // therefore makes the next read reload both arrays from the project, dropping
                    // any files passed to the constructor.
                    this.InitTaskFiles();
                    result = this._selectedTaskFiles;
                }
                return result;
            }
            set
            {
                this._selectedTaskFiles = value;
            }
        }

        /// <summary>
        /// Removes duplicate tasks by the first GUID of each task Id and keeps the first task seen
        /// for each. For example, files from tasks A, A and B give two tasks. A file whose Task is
        /// not an IManualTask throws InvalidCastException.
        /// </summary>
        public IManualTask[] SelectedTasks
        {
            get
            {
                System.Collections.Generic.Dictionary<Guid, IManualTask> tasks = new System.Collections.Generic.Dictionary<Guid, IManualTask>();
                foreach (ITaskFile file in this.SelectedTaskFiles)
                {
                    IManualTask manualTask = (IManualTask)file.Task;
                    Guid guid = manualTask.Id.ToGuidArray()[0];
                    if (!tasks.ContainsKey(guid))
                    {
                        tasks[guid] = manualTask;
                    }
                }
                return Enumerable.ToArray<IManualTask>(tasks.Values);
            }
        }

        public string PackageTargetFilePath
        {
            get
            {
                string result;
                if (!string.IsNullOrEmpty(this._packageTargetFilePath))
                {
                    result = this._packageTargetFilePath;
                }
                else
                {
                    // The stored folder is tried first; an empty setting falls back to the default
                    // projects location.
                    string targetFolder = (string)this._settingsGroup.GetSetting<string>("TargetFolder", string.Empty);
                    if (string.IsNullOrEmpty(targetFolder))
                    {
                        targetFolder = CommonPaths.DefaultProjectsLocation;
                    }
                    // The result is cached, so later reads return the same name even if a file
                    // with that name appears afterwards.
                    this._packageTargetFilePath = this.GetUniqueReturnPackageName(Path.Combine(targetFolder, this._project.Name)) + this.GetReturnPackageExtension();
                    result = this._packageTargetFilePath;
                }
                return result;
            }
            set
            {
                // Saves the folder part of the chosen path so the next wizard suggests the same
                // folder.
                string directoryName = Path.GetDirectoryName(value);
                this._settingsGroup.GetSetting<string>("TargetFolder").Value = directoryName;
                this._packageTargetFilePath = value;
            }
        }

        private string GetReturnPackageExtension()
        {
            return FileTypes.ReturnPackageFileExtension;
        }

        /// <summary>
        /// Appends _1, _2 and so on until no package file exists. For example, if Proj and Proj_1
        /// exist in the folder, "folder\Proj" becomes "folder\Proj_2".
        /// </summary>
        private string GetUniqueReturnPackageName(string baseFilePath)
        {
            string candidatePath = baseFilePath;
            for (int suffix = 1; this.ReturnPackageFileExists(candidatePath); suffix++)
            {
                candidatePath = baseFilePath + "_" + suffix.ToString();
            }
            return candidatePath;
        }

        private bool ReturnPackageFileExists(string packagePath)
        {
            bool result;
            try
            {
                result = File.Exists(packagePath + FileTypes.ReturnPackageFileExtension);
                return result;
            }
            catch
            {
            }
            result = false;
            return result;
        }

        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                this._comment = value;
            }
        }

        public bool LogonFailed
        {
            get;
            private set;
        }

        public bool LogonCancelled
        {
            get;
            private set;
        }

        public bool ServerConnectionError
        {
            get;
            private set;
        }

        /// <summary>
        /// True only while none of the three logon flags is set.
        /// </summary>
        public bool SuccessFullyConnectedAndLoggedOn
        {
            get
            {
                return !this.LogonFailed && !this.LogonCancelled && !this.ServerConnectionError;
            }
        }

        public bool RunVerificationBeforeReturningPackage
        {
            get
            {
                return this._returningPackageSettings.RunVerificationBeforeReturningPackage;
            }
        }

        public bool CanIncludeInReturnPackage(IProjectFile file)
        {
            return true;
        }

        private void InitTaskFiles()
        {
            IProjectFile[] allAssignedToMeFiles = this.Project.GetAllAssignedToMeFiles();
            // Maps each assigned project file to the last task file assigned to the current user.
            // A file that is not an ILocalizableFile throws InvalidCastException. The selection is
            // then rebuilt from the new list.
            this._taskFiles = Array.ConvertAll<IProjectFile, IManualTaskFile>(allAssignedToMeFiles, (IProjectFile pf) => ((ILocalizableFile)pf).LastTaskFileAssignedToMe);
            this.AutoUpdateSelectedFiles();
        }

        private void AutoUpdateSelectedFiles()
        {
            // For example, an incomplete file in an unpublished project is selected. In a
            // published project, a file checked out to another user is left out.
            this._selectedTaskFiles = Enumerable.ToArray<ITaskFile>(Enumerable.Where<ITaskFile>(this.TaskFiles, (ITaskFile file) => !file.IsComplete && (!this.Project.IsPublished || (this.SuccessFullyConnectedAndLoggedOn && !file.ProjectFile.CheckedOutToAnotherUser))));
        }
    }
}
