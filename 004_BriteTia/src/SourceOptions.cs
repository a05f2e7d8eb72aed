/*
 * Holds the parsing options of a source file and moves them to and from platform storage. The
 * SourceOptions constructors read the comment and metadata flags and, by source extension, the CHM
 * options, file handling rules and additional file patterns; SourceOptionsList writes them back,
 * one object per resource or file option. FileHandlingOptions is an ordered list of
 * FileHandlingItem rules, each pairing wildcard specs with a FileHandling, and a lookup takes the
 * first rule that matches. Rules are stored as text lines such as "*.png;*.gif=mode:#234",
 * separated by '\n'.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Pass.HtmlEditor;
using System.IO;
using System.Text.RegularExpressions;
using Pass.AddIn.Core;
using PslTagging;

namespace BriteTia
{
    public class SourceOptions : ParsingOptions
    {
        /// <summary>
        /// Set from the source path's extension; Unknown remains when no source path is stored.
        /// </summary>
        public enum SourceFileType
        {
            Unknown,
            HTML,
            HHP,
            CHM
        }

        public SourceFileType _SourceFileType;
        private string _SourceFile;

        public FileHandlingOptions FileHandling { get; set; }
        public AdditionalFileOptions AdditionalFiles { get; set; }
        public CHMSourceOptions CHMOptions { get; set; }
        public Pass.AddIn.Core.CPAIProject Project { get; protected set; }

        /// <summary>
        /// Leaves FileHandling, AdditionalFiles and CHMOptions null.
        /// </summary>
        public SourceOptions()
        {
            _SourceFileType = SourceFileType.Unknown;
            _SourceFile = "";
            Project = null;
        }

        /// <summary>
        /// From file options
        /// </summary>
        /// <param name="fileoptions"></param>
        public SourceOptions(CPAIFileOptions fileoptions)
        {
            // A flag is only overwritten when it is stored; a stored 1 means true, any other
            // number false.
            if (fileoptions.GetProperty("IgnoreComments") != null)
            {
                this.DeleteComments = ((int)fileoptions.GetProperty("IgnoreComments") == 1);
            }
            if (fileoptions.GetProperty("ExtractMetaData") != null)
            {
                this.ExtractMetaData = ((int)fileoptions.GetProperty("ExtractMetaData") == 1);
            }
            Project = fileoptions.GetProject();
            _SourceFile = fileoptions.GetProperty(CustFileProperty.ptSource) as string;
            // With no source path the constructor stops here, leaving the type Unknown and
            // CHMOptions, FileHandling and AdditionalFiles null.
            if (_SourceFile == null)
            {
                return;
            }
            // The extension test ignores case, so "Help.HHP" counts as HHP; any other extension,
            // or none, counts as HTML.
            string ext = Path.GetExtension(_SourceFile);
            if (String.Compare(ext, ".chm", true) == 0)
            {
                _SourceFileType = SourceFileType.CHM;
            }
            else if (String.Compare(ext, ".hhp", true) == 0)
            {
                _SourceFileType = SourceFileType.HHP;
            }
            else
            {
                _SourceFileType = SourceFileType.HTML;
            }

            if (_SourceFileType == SourceFileType.CHM)
            {
                string strSave = fileoptions.GetProperty("CHMOptions") as string;
                this.CHMOptions = new CHMSourceOptions();
                // Nothing stored means default CHM options; otherwise the stored string is parsed.
                if (string.IsNullOrEmpty(strSave))
                {
                    this.CHMOptions.MakeDefaults();
                }
                else
                {
                    this.CHMOptions.ReadStorageString(strSave);
                }
            }

            if (_SourceFileType == SourceFileType.CHM || _SourceFileType == SourceFileType.HHP)
            {
                string strSave = fileoptions.GetProperty("FileHandling") as string;
                this.FileHandling = new FileHandlingOptions();
                // With nothing stored the rules come from MakeDefaults. AdditionalFiles, by
                // contrast, is created empty rather than left null, so later loops over it simply
                // find nothing.
                if (string.IsNullOrEmpty(strSave))
                {
                    this.FileHandling.MakeDefaults();
                }
                else
                {
                    this.FileHandling.ReadStorageString(strSave);
                }
                strSave = fileoptions.GetProperty("AdditionalFiles") as string;
                this.AdditionalFiles = new AdditionalFileOptions();
                if (!string.IsNullOrEmpty(strSave))
                {
                    this.AdditionalFiles.ReadStorageString(strSave);
                }
            }
        }

        /// <summary>
        /// From file options (old interface)
        /// </summary>
        /// <param name="fileoptions"></param>
        public SourceOptions(CPAICustomFile fileoptions)
        {
            // Reads the same settings as the CPAIFileOptions constructor, taken from the storage
            // selection of the custom file.
            if (fileoptions.GetProperty("IgnoreComments", PropSelectionType.ptStorage) != null)
            {
                this.DeleteComments = ((int)fileoptions.GetProperty("IgnoreComments", PropSelectionType.ptStorage) == 1);
            }
            if (fileoptions.GetProperty("ExtractMetaData", PropSelectionType.ptStorage) != null)
            {
                this.ExtractMetaData = ((int)fileoptions.GetProperty("ExtractMetaData", PropSelectionType.ptStorage) == 1);
            }
            Project = fileoptions.GetProject();
            _SourceFile = fileoptions.GetProperty(CustFileProperty.ptSource, PropSelectionType.ptStorage) as string;
            if (_SourceFile == null)
            {
                return;
            }
            string ext = Path.GetExtension(_SourceFile);
            if (String.Compare(ext, ".chm", true) == 0)
            {
                _SourceFileType = SourceFileType.CHM;
            }
            else if (String.Compare(ext, ".hhp", true) == 0)
            {
                _SourceFileType = SourceFileType.HHP;
            }
            else
            {
                _SourceFileType = SourceFileType.HTML;
            }

            if (_SourceFileType == SourceFileType.CHM)
            {
                string strSave = fileoptions.GetProperty("CHMOptions", PropSelectionType.ptStorage) as string;
                this.CHMOptions = new CHMSourceOptions();
                if (string.IsNullOrEmpty(strSave))
                {
                    this.CHMOptions.MakeDefaults();
                }
                else
                {
                    this.CHMOptions.ReadStorageString(strSave);
                }
            }

            if (_SourceFileType == SourceFileType.CHM || _SourceFileType == SourceFileType.HHP)
            {
                string strSave = "";
                // The stored value is turned into text with ToString instead of a string cast, so
                // a non-string value is still parsed; null counts as nothing stored.
                object savdat = fileoptions.GetProperty("FileHandling", PropSelectionType.ptStorage);
                if (savdat != null)
                {
                    strSave = savdat.ToString();
                }
                this.FileHandling = new FileHandlingOptions();
                if (string.IsNullOrEmpty(strSave))
                {
                    this.FileHandling.MakeDefaults();
                }
                else
                {
                    this.FileHandling.ReadStorageString(strSave);
                }
                strSave = "";
                savdat = fileoptions.GetProperty("AdditionalFiles", PropSelectionType.ptStorage);
                if (savdat != null)
                {
                    strSave = savdat.ToString();
                }
                this.AdditionalFiles = new AdditionalFileOptions();
                if (!string.IsNullOrEmpty(strSave))
                {
                    this.AdditionalFiles.ReadStorageString(strSave);
                }
            }
        }

        /// <summary>
        /// From HTML resource
        /// </summary>
        /// <param name="resource"></param>
        public SourceOptions(CPAIResource resource)
        {
            // Resource options are always treated as HTML with no source path, so only the two
            // flags are read and the project-related settings stay null.
            Project = resource.GetProject();
            _SourceFileType = SourceFileType.HTML;
            _SourceFile = "";

            if (resource.GetProperty("IgnoreComments") != null)
            {
                this.DeleteComments = ((int)resource.GetProperty("IgnoreComments") == 1);
            }
            if (resource.GetProperty("ExtractMetaData") != null)
            {
                this.ExtractMetaData = ((int)resource.GetProperty("ExtractMetaData") == 1);
            }
        }

        /// <summary>
        /// Gets the referenced folder for HHP references if the source
        /// is a project file, the CHM project file or the CHM file (if
        /// the HHP of a CHM is embedded).
        /// </summary>
        /// <returns></returns>
        public string GetHHPRefFolder()
        {
            // Uses the folder of the source path itself, unless the source is a CHM whose options
            // say UseProjectFile; then the folder of the project file that CHMOptions resolves
            // against Project is used.
            string hhp = _SourceFile;
            if (_SourceFileType == SourceFileType.CHM)
            {
                if (CHMOptions != null && CHMOptions.ProjectFileMode == CHMProjectFileMode.UseProjectFile)
                {
                    hhp = CHMOptions.GetFullProjectFile(Project);
                }
            }
            return Path.GetDirectoryName(hhp);
        }
    }

    public class SourceOptionsList : List<SourceOptions>
    {
        /// <summary>
        /// Builds one SourceOptions per resource in the same order, so index i of the list belongs
        /// to resources[i].
        /// </summary>
        public static SourceOptionsList FromResources(CPAIResource[] resources)
        {
            SourceOptionsList result = new SourceOptionsList();
            SourceOptions option;
            foreach (CPAIResource res in resources)
            {
                option = new SourceOptions(res);
                result.Add(option);
            }
            return result;
        }

        public void ToResources(CPAIResource[] resources)
        {
            // When the counts differ nothing is written. Only the two flags are stored, as 1 or 0.
            if (this.Count != resources.Length)
            {
                return;
            }
            for (int i = 0; i < resources.Length; i++)
            {
                resources[i].SetProperty("IgnoreComments", (this[i].DeleteComments) ? 1 : 0);
                resources[i].SetProperty("ExtractMetaData", (this[i].ExtractMetaData) ? 1 : 0);
            }
        }

        public static SourceOptionsList FromFileOptions(CPAIFileOptions[] fileOptions)
        {
            SourceOptionsList result = new SourceOptionsList();
            SourceOptions option;
            foreach (CPAIFileOptions opts in fileOptions)
            {
                option = new SourceOptions(opts);
                result.Add(option);
            }
            return result;
        }

        public void ToFileOptions(CPAIFileOptions[] fileOptions)
        {
            // Writes nothing when the counts differ. Besides the flags, CHMOptions, FileHandling
            // and AdditionalFiles are stored only when set, so options built for a plain HTML
            // source leave those keys untouched.
            if (this.Count != fileOptions.Length)
            {
                return;
            }
            for (int i = 0; i < fileOptions.Length; i++)
            {
                fileOptions[i].SetProperty("IgnoreComments", (this[i].DeleteComments) ? 1 : 0);
                fileOptions[i].SetProperty("ExtractMetaData", (this[i].ExtractMetaData) ? 1 : 0);
                if (this[i].CHMOptions != null)
                {
                    string strSave = this[i].CHMOptions.GetStorageString();
                    fileOptions[i].SetProperty("CHMOptions", strSave);
                }
                if (this[i].FileHandling != null)
                {
                    string strSave = this[i].FileHandling.GetStorageString();
                    fileOptions[i].SetProperty("FileHandling", strSave);
                }
                if (this[i].AdditionalFiles != null)
                {
                    string strSave = this[i].AdditionalFiles.GetStorageString();
                    fileOptions[i].SetProperty("AdditionalFiles", strSave);
                }
            }
        }
    }

    public class FileHandling
    {
        public FileHandlingMode Mode { get; set; }
        public PslResourceTag ResType { get; set; }

        /// <summary>
        /// Without a name the resource type is built from an empty string, as GetFileHandling does
        /// for .glo and .lng files.
        /// </summary>
        public FileHandling(FileHandlingMode mode)
        {
            Mode = mode;
            ResType = new PslResourceTag("");
        }

        public FileHandling(FileHandlingMode mode, string resname)
        {
            Mode = mode;
            ResType = new PslResourceTag(resname);
        }

        public FileHandling(FileHandlingMode mode, int resname)
        {
            Mode = mode;
            ResType = new PslResourceTag(resname);
        }

        /// <summary>
        /// The stored form is the mode number, optionally followed by ':' and a resource name. A
        /// name of '#' plus digits, such as "#234", becomes the integer 234; any other name,
        /// including a lone "#", is kept as text, while "#" followed by non-digits leaves the name
        /// unchanged. The name is only applied for Embed, and a mode that is not an integer returns
        /// false with Mode left as it was.
        /// </summary>
        public bool ReadStorageString(string storage)
        {
            string strModeStr;
            string strResName;
            int idx = storage.IndexOf(':');
            if (idx < 0)
            {
                strModeStr = storage;
                strResName = "";
            }
            else
            {
                strModeStr = storage.Substring(0, idx);
                strResName = storage.Substring(idx + 1);
            }
            int iMode;
            if (!int.TryParse(strModeStr, out iMode))
            {
                return false;
            }
            this.Mode = (FileHandlingMode)iMode;
            if (this.Mode == FileHandlingMode.Embed)
            {
                if (strResName.Length > 1 && strResName[0] == '#')
                {
                    int iResName;
                    if (int.TryParse(strResName.Substring(1), out iResName))
                    {
                        ResType.Name = iResName;
                    }
                }
                else
                {
                    ResType.Name = strResName;
                }
            }
            return true;
        }

        /// <summary>
        /// Mirrors ReadStorageString: integer names are written as '#' plus the number, so 234
        /// round-trips as "#234", and text names are appended through ResType's string form. Modes
        /// other than Embed write the number alone.
        /// </summary>
        public string GetStorageString()
        {
            StringBuilder result = new StringBuilder();
            result.Append((int)Mode);
            if (Mode == FileHandlingMode.Embed)
            {
                result.Append(':');
                if (ResType.Name is int)
                {
                    result.Append("#");
                    result.Append(((int)ResType.Name));
                }
                else
                {
                    result.Append(ResType);
                }
            }
            return result.ToString();
        }
    }

    /// <summary>
    /// A new item has no specs and Copy handling.
    /// </summary>
    public class FileHandlingItem
    {
        public List<string> FileSpecs = new List<string>();
        public FileHandling Handling = new FileHandling(FileHandlingMode.Copy);

        public string FilesSpecsAsString()
        {
            return string.Join(";", FileSpecs.ToArray());
        }

        public void SetFileSpecs(string specstring)
        {
            // Splitting keeps empty parts, so "*.png;;*.gif" gives three specs with an empty one
            // in the middle; an empty spec only matches an empty name.
            string[] parts = specstring.Split(';');
            FileSpecs = new List<string>(parts);
        }

        /// <summary>
        /// Specs are wildcard patterns turned into anchored expressions, for example "*.png"
        /// becomes "^.*\.png$"; matching ignores case, as file names do.
        /// </summary>
        public bool MatchesSpecs(string filename)
        {
            foreach (string spec in FileSpecs)
            {
                // Each call builds a fresh regex for each spec. The whole name passed in is
                // matched, folders included, so "*.png" matches "img\logo.png"; '?' stands for
                // exactly one character.
                var pattern = "^" + Regex.Escape(spec).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
                Regex r = new Regex(pattern, RegexOptions.IgnoreCase);
                if (r.IsMatch(filename))
                {
                    return true;
                }
            }
            return false;
        }
    }

    public class FileHandlingOptions : List<FileHandlingItem>
    {
        public FileHandlingOptions()
        {
        }

        public FileHandlingOptions(string storage)
        {
            ReadStorageString(storage);
        }

        /// <summary>
        /// Replaces all rules with a single rule that embeds png, jpg, jpeg and gif files under the
        /// integer resource name 234.
        /// </summary>
        public void MakeDefaults()
        {
            Clear();
            FileHandlingItem item = new FileHandlingItem();
            item.FileSpecs = new List<string>();
            item.FileSpecs.Add("*.png");
            item.FileSpecs.Add("*.jpg");
            item.FileSpecs.Add("*.jpeg");
            item.FileSpecs.Add("*.gif");
            item.Handling = new FileHandling(FileHandlingMode.Embed, 234);
            this.Add(item);
        }

        public void ReadStorageString(string storage)
        {
            this.Clear();
            // Each line is "specs=handling", split at the first '='. Lines without '=', such as
            // the empty text after the final '\n' that GetStorageString writes, are skipped, and
            // lines whose handling does not parse are dropped. The list is cleared first, so the
            // stored text replaces all rules.
            string[] lines = storage.Split(new[] { '\n' });
            foreach (string line in lines)
            {
                int idx = line.IndexOf('=');
                if (idx < 0)
                {
                    continue;
                }
                string filepart = line.Substring(0, idx);
                string[] specs = filepart.Split(';');
                if (specs.Length == 0)
                {
                    continue;
                }
                FileHandlingItem item = new FileHandlingItem();
                bool valid = item.Handling.ReadStorageString(line.Substring(idx + 1));
                if (valid)
                {
                    item.FileSpecs = new List<string>(specs);
                    this.Add(item);
                }
            }
        }

        public string GetStorageString()
        {
            StringBuilder result = new StringBuilder();
            foreach (FileHandlingItem item in this)
            {
                // Writes one line per rule, each ending in '\n', in list order, which is also the
                // order GetFileHandling checks.
                result.Append(string.Join(";", item.FileSpecs.ToArray()));
                result.Append('=');
                result.Append(item.Handling.GetStorageString());
                result.Append('\n');
            }
            return result.ToString();
        }

        public FileHandling GetFileHandling(string filename)
        {
            // .glo and .lng always get Embed with an empty resource name, whatever the rules say.
            // Otherwise the first matching rule wins: with the defaults, "img\Logo.PNG" matches
            // "*.png" ignoring case and is embedded, while a name no rule matches is copied.
            string ext = Path.GetExtension(filename).ToLower();
            if (ext == ".glo" || ext == ".lng")
            {
                return new FileHandling(FileHandlingMode.Embed);
            }

            foreach (FileHandlingItem item in this)
            {
                if (item.MatchesSpecs(filename))
                {
                    return item.Handling;
                }
            }
            return new FileHandling(FileHandlingMode.Copy);
        }
    }
}
