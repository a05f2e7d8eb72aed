/*
 * Prepares a CHM file for translation and rebuilds the target. PrepareFiles unpacks the CHM into a
 * new temporary folder and creates or copies a .hhp project there. For Save_TagInfo it also
 * decides where the target project goes, and TargetProjectFile is set only in that case.
 * CompileHTMLHelp then either runs hhc.exe on the target project and copies the result to the
 * target path, or writes or touches the target CHM. Dispose removes the unpacked folder and any
 * temporary target folder. The calls must come in the order PrepareFiles, CompileHTMLHelp,
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Win32;
using HtmlHelpProject;
using Pass.AddIn.Core;

namespace BriteTia.Help
{
    internal class CHMFileHandler : IDisposable
    {
        private string _SourceFile;
        private string _TargetFile;
        private CPAICustomFile _CustomFile;
        private CHMSourceOptions _Options;
        private CHMTargetOptions _TargetOptions;
        private enmParsingTypes _Action;
        private string _SrcDirectory;
        private string _TrnDirectory;
        /// <summary>
        /// When true, _TrnDirectory was created for this run, and Dispose deletes it.
        /// </summary>
        private Boolean _bTemporaryTrnDirectory = false;

        public string SourceProjectFile { get; set; }
        public string TargetProjectFile { get; set; }

        public CHMFileHandler(string sourcefile, enmParsingTypes action, CPAICustomFile customFile, CHMSourceOptions options, CHMTargetOptions targetoptions)
        {
            _CustomFile = customFile;
            _Options = options;
            _TargetOptions = targetoptions;
            _SourceFile = sourcefile;

            // _TargetFile is set only for Save_TagInfo and stays null for every other action.
            if (action == enmParsingTypes.PAIA_Save_TagInfo)
            {
                _TargetFile = customFile.GetProperty(CustFileProperty.FILPROP_TargetFileName, PropSelectionType.PAIA_PropSelector_Parser) as string;
            }
            _Action = action;
        }

        private void UnpackFiles(string filename)
        {
            _SrcDirectory = MakeTempFolder();
            // _SrcDirectory must be set here first, because CreateProjectFile throws "Internal
            // Error" while it is empty.
            Decompiler.Decompile(filename, _SrcDirectory);
        }

        /// <summary>
        /// When the target options ask for compiling, this runs hhc.exe and throws with the
        /// CompileCHM1 text if no compiler is found. CHMParser turns such messages into dynamic
        /// error codes. output receives the compiler's cleaned-up messages.
        /// </summary>
        public void CompileHTMLHelp(string filename, ref string output)
        {
            if (this._TargetOptions.IsCompileCHM)  // CHM as target option
            {
                string exe = FindCompiler();
                if (string.IsNullOrEmpty(exe))
                {
                    throw new Exception(Strings.CompileCHM1);
                }
                string arguments = "\"" + this.TargetProjectFile + "\"";

                var p = new Process();
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.FileName = exe;
                p.StartInfo.Arguments = arguments;
                p.StartInfo.RedirectStandardOutput = true;
                p.Start();
                // Standard output is read to the end before waiting, so the compiler cannot block
                // on a full output pipe. It then gets at most 60000 ms, that is 60 seconds, to
                // exit.
                string tmp = p.StandardOutput.ReadToEnd();
                if (tmp != null)
                {
                    output = tmp;
                }
                if (!p.WaitForExit(60000))
                {
                    throw new Exception("Compiler for CHM file did not exit.");
                }

                // The compiled file is looked for in the target project's folder under the target
                // file's name. For example, project "D:\out\help.hhp" and target "E:\x\help.chm"
                // give "D:\out\help.chm", which is then copied over "E:\x\help.chm".
                string outputFile = Path.Combine(Path.GetDirectoryName(this.TargetProjectFile), Path.GetFileName(this._TargetFile));
                if (!File.Exists(outputFile))
                {
                    throw new Exception("Cannot compile target CHM file.");
                }
                // When the paths match apart from case, the output is already at the target, as in
                // StoreToTarget mode, and no copy is needed.
                if (String.Compare(outputFile, this._TargetFile, true) != 0)  // ignore case on these paths
                {
                    File.Copy(outputFile, this._TargetFile, true);
                }

                /* make messages readable */
                output = output.Replace("\r", "").Trim();
                // Collapses blank lines after carriage returns are removed. For example,
                // "a\n\n\n\nb" becomes "a\n\nb" and then "a\nb".
                output = output.Replace("\n\n\n", "\n");
                output = output.Replace("\n\n", "\n");
                // Strips every case-insensitive occurrence of the project folder plus a backslash.
                // For example, "D:\out\topic.htm" becomes "topic.htm" when the project is in
                // D:\out.
                string dirWithSlash = Path.GetDirectoryName(TargetProjectFile) + "\\";
                while (true)
                {
                    var idx = output.IndexOf(dirWithSlash, StringComparison.InvariantCultureIgnoreCase);
                    if (idx < 0)
                        break;
                    output = output.Remove(idx, dirWithSlash.Length);
                }
                return;
            }

            // Without compiling, the target (the CHM path CHMParser passes in) is created from the
            // EmptyCHM bytes if it is missing, or its write time is updated if it exists. A
            // transient note is logged either way.
            if (!File.Exists(filename))
            {
                byte[] emptyFile = Resources.EmptyCHM;
                File.WriteAllBytes(filename, emptyFile);
                _CustomFile.Log(ATLogType.Transient, Strings.CompileCHM2);
            }
            else
            {
                File.SetLastWriteTime(filename, DateTime.Now);  // touch
                _CustomFile.Log(ATLogType.Transient, Strings.CompileCHM3);
            }
        }

        /// <summary>
        /// Tries "chm", then "chm0", "chm1" and so on under the temp path until no such folder
        /// exists; if chm and chm0 exist, chm1 is returned. The folder is not created here.
        /// </summary>
        private string MakeTempFolder()
        {
            string folder = Path.GetTempPath() + "\\chm";
            int i = 0;
            while (Directory.Exists(folder))
            {
                folder = Path.GetTempPath() + "\\chm" + i++;
            }
            return folder;
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern uint GetShortPathName(
            [MarshalAs(UnmanagedType.LPTStr)] string lpszLongPath,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder lpszShortPath,
            uint cchBuffer
        );

        /// <summary>
        /// Looks in three folders in order: the InstallDir value under the current user's registry
        /// key, a Compiler folder beside this assembly, then the folder under %ProgramFiles%. The
        /// first folder holding hhc.exe wins, and null means none was found.
        /// </summary>
        private string FindCompiler()
        {
            List<string> dirs = new List<string>();
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\HTML Help Workshop");
            if (key != null)
            {
                string dir = key.GetValue("InstallDir") as string;
                if (dir != null)
                {
                    dirs.Add(dir);
                }
            }

            dirs.Add(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Compiler");
            dirs.Add(Environment.ExpandEnvironmentVariables(@"%ProgramFiles%\HTML Help Workshop"));

            foreach (string dir in dirs)
            {
                if (Directory.Exists(dir))
                {
                    string fullPath = dir + @"\hhc.exe";
                    if (File.Exists(fullPath))
                    {
                        return fullPath;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// UseProjectFile copies the configured .hhp, resolved against the host project, into the
        /// unpacked folder before building from the folder. AutoCreate names the project after the
        /// CHM, so "guide.chm" gives "guide.hhp", and writes it before adjusting it. Either way
        /// SourceProjectFile is set, which PrepareTargetFiles needs.
        /// </summary>
        private ProjectFile CreateProjectFile()
        {
            if (String.IsNullOrEmpty(_SrcDirectory))
            {
                throw new Exception("Internal Error");
            }
            ProjectFile projectFile = null;

            switch (_Options.ProjectFileMode)
            {
                case CHMProjectFileMode.UseProjectFile:
                    if (String.IsNullOrEmpty(_Options.ProjectFile))
                    {
                        throw new Exception("No help project file has been entered to the source file options");
                    }

                    string projectFileName = _Options.GetFullProjectFile(_CustomFile.GetProject());

                    if (!File.Exists(projectFileName))
                    {
                        throw new Exception(String.Format("Project file \"{0}\" does not exist",
                            projectFileName));
                    }

                    this.SourceProjectFile = this._SrcDirectory + "\\" + Path.GetFileName(projectFileName);

                    File.Copy(projectFileName, this.SourceProjectFile);

                    projectFile = new ProjectFile();
                    projectFile.CreateFromFolder(_SrcDirectory);
                    projectFile.AdjustProjectFile(this.SourceProjectFile, this._TargetFile);
                    projectFile.FileName = this.SourceProjectFile;
                    break;

                case CHMProjectFileMode.AutoCreate:
                    this.SourceProjectFile = this._SrcDirectory + "\\" + Path.GetFileNameWithoutExtension(this._SourceFile) + ".hhp";

                    projectFile = new ProjectFile();
                    projectFile.CreateFromFolder(this._SrcDirectory);
                    projectFile.WriteToFile(this.SourceProjectFile);
                    projectFile.AdjustProjectFile(this.SourceProjectFile, this._TargetFile);
                    projectFile.FileName = this.SourceProjectFile;
                    break;

                default:
                    throw new Exception("Selected mode for project file is not supported");
            }

            return projectFile;
        }

        /// <summary>
        /// DontStore puts the target project in a new temporary folder that Dispose later deletes.
        /// StoreToTarget puts it beside the target file. StoreToFolder needs a folder option,
        /// resolved against the host project, but keeps _TrnDirectory as the target file's folder.
        /// Any other mode leaves TargetProjectFile unset.
        /// </summary>
        private void PrepareTargetFiles()
        {
            // Target options
            switch (this._TargetOptions.TargetFileMode)
            {
                case CHMTargetFileMode.DontStore:
                    this._TrnDirectory = MakeTempFolder();
                    this._bTemporaryTrnDirectory = true;
                    this.TargetProjectFile =
                        this._TrnDirectory + "\\" +
                        Path.GetFileName(this.SourceProjectFile);
                    break;
                case CHMTargetFileMode.StoreToTarget:
                    this.TargetProjectFile =
                        Path.GetDirectoryName(_TargetFile) + "\\" +
                        Path.GetFileName(this.SourceProjectFile);
                    this._TrnDirectory = Path.GetDirectoryName(_TargetFile);
                    this._bTemporaryTrnDirectory = false;
                    break;
                case CHMTargetFileMode.StoreToFolder:
                    if (string.IsNullOrEmpty(this._TargetOptions.TargetFileFolder))
                    {
                        throw new Exception("No target folder for CHM content has been entered. Check source file options.");
                    }
                    this.TargetProjectFile = this._TargetOptions.GetFullTargetFileFolder(this._CustomFile.GetProject());
                    this.TargetProjectFile += "\\";
                    this.TargetProjectFile += Path.GetFileName(this.SourceProjectFile);

                    this._TrnDirectory = Path.GetDirectoryName(_TargetFile);
                    this._bTemporaryTrnDirectory = false;
                    break;
            }
        }

        /// <summary>
        /// Each step needs state from the one before: the unpacked folder, then the source project
        /// path.
        /// </summary>
        public ProjectFile PrepareFiles()
        {
            this.UnpackFiles(this._SourceFile);
            ProjectFile hhpRes = this.CreateProjectFile();
            if (_Action == enmParsingTypes.PAIA_Save_TagInfo)
            {
                this.PrepareTargetFiles();
            }
            return hhpRes;
        }

        /// <summary>
        /// Target folders are deleted only when they were temporary, so a folder the user chose is
        /// kept.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (_SrcDirectory != "" && Directory.Exists(this._SrcDirectory))
                {
                    Directory.Delete(_SrcDirectory, true);
                }

                if (!string.IsNullOrEmpty(_TrnDirectory)
                    && _bTemporaryTrnDirectory)
                {
                    Directory.Delete(_TrnDirectory, true);
                }
            }
            // CHM file might be already in use (i.e. opened in HTML Viewer and we are writing it...):
            catch (System.Exception)
            {
                // swallow the error.
            }
        }
    }
}
