/*
 * Collects the settings of an HTML Help project (option values, contents and index file names, the
 * file list, window definitions and aliases) either from an unpacked folder or from an existing
 * project file, and writes them back out. From a folder it walks the files and reads the #SYSTEM,
 * #WINDOWS, #STRINGS and #IVB files. CreateFromFolder and ReadFromFile both clear all state first
 * and then fill the same fields. WriteToFile builds a new project file from those fields, while
 * AdjustProjectFile and TranslateProjectFile rewrite an existing project file line by line and
 * replace only selected values. GetSectionFromLine tracks the current section and SplitIniValue
 * splits keys from values for all the line-based readers and writers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using PassLib;

namespace HtmlHelpProject
{
    /// <summary>
    /// This class implements basic access to project file features. It does not implement full
    /// creating or editing support.
    /// </summary>
    public class ProjectFile : IDisposable
    {
        /// <summary>
        /// The section being scanned, line by line. None holds before the first bracketed header.
        /// Unknown covers any header GetSectionFromLine does not match, so lines under it are
        /// copied or ignored.
        /// </summary>
        private enum ProjectFileSection
        {
            None,
            Options,
            Windows,
            Files,
            Alias,
            Unknown
        }

        /// <summary>
        /// Contents file names, as relative paths or as project values. Several consumers replace a
        /// value only when exactly one entry is present.
        /// </summary>
        public List<string> _HHCFileNames = new List<string>();
        /// <summary>
        /// Index file names, used the same way as _HHCFileNames.
        /// </summary>
        public List<string> _HHKFileNames = new List<string>();
        /// <summary>
        /// Every file for the [Files] section. When ReadFolder fills it, names are relative to the
        /// scanned folder. ReadFromFile skips case-insensitive duplicates, but ReadFolder adds
        /// names without checking.
        /// </summary>
        public List<string> _FilesNames = new List<string>();
        /// <summary>
        /// Alias number/name pairs read from #IVB and #STRINGS. Only WriteToFile uses them,
        /// emitting both a [Map] and an [Alias] section.
        /// </summary>
        private List<AliasEntry> _AliasEntries = new List<AliasEntry>();
        /// <summary>
        /// Window definitions, filled from #WINDOWS or from [Windows] lines. TranslateProjectFile
        /// uses them as templates.
        /// </summary>
        public WindowEntries _WindowEntries = new WindowEntries();

        /// <summary>
        /// Option values stay null until found. WriteOptionalOption skips null values, so an option
        /// absent from the input is absent from the output.
        /// </summary>
        private string _OptionsCompiledFile = null;
        private string _OptionsDefaultTopic = null;
        private string _OptionsTitle = null;
        private string _OptionsDefaultWindow = null;
        /// <summary>
        /// Nullable so that "not set" differs from "No"; a set value is written as Yes or No.
        /// </summary>
        private Boolean? _OptionsFullTextSearch = null;
        /// <summary>
        /// Set only from record code 14 of #SYSTEM, with embedded zero characters turned into
        /// commas.
        /// </summary>
        private string _OptionsCustomTab = null;

        public string FileName { get; set; }

        public string Title
        {
            get
            {
                return _OptionsTitle;
            }
            set
            {
                _OptionsTitle = value;
            }
        }

        /// <summary>
        /// Resets every collected value, FileName included, so a repeated CreateFromFolder or
        /// ReadFromFile does not mix old and new data.
        /// </summary>
        private void Clear()
        {
            FileName = null;
            _OptionsCompiledFile = null;
            _OptionsDefaultTopic = null;
            _OptionsTitle = null;
            _OptionsDefaultWindow = null;
            _OptionsFullTextSearch = null;
            _OptionsCustomTab = null;
            _HHCFileNames.Clear();
            _HHKFileNames.Clear();
            _FilesNames.Clear();
            _AliasEntries.Clear();
            _WindowEntries.Clear();
        }

        /// <summary>
        /// Appends value unless the list already holds it under a case-insensitive comparison,
        /// found by a linear scan. For example, adding "Help\Index.hhk" to a list holding
        /// "help\index.HHK" leaves the list unchanged.
        /// </summary>
        private void AddUniqueFileEntry(List<string> names, string value)
        {
            foreach (string i in names)
            {
                if (string.Compare(i, value, true) == 0)
                {
                    return;
                }
            }
            names.Add(value);
        }

        /// <summary>
        /// Create project information based on contents of an unpacked folder
        /// </summary>
        /// <param name="folder">Path to the doc folder</param>
        public void CreateFromFolder(string folder)
        {
            // Clear runs first so state from an earlier call is dropped. The four readers then
            // fill separate fields, and a missing #SYSTEM, #WINDOWS or #IVB/#STRINGS file just
            // leaves its fields empty.
            Clear();

            ReadFolder(folder, null);
            ReadSystemFile(folder);
            _WindowEntries.CreateFromWindowsFile(folder);
            ReadAliasFile(folder);
        }

        /// <summary>
        /// Read files within a folder
        /// </summary>
        /// <param name="basefolder">Absolute path to the base folder</param>
        /// <param name="relpath">Path relative to the base folder</param>
        private void ReadFolder(string basefolder, string relpath)
        {
            // The recursion keeps basefolder fixed and extends relpath, so every recorded name is
            // relative to the base and uses backslash separators. A null relpath marks the top
            // level.
            string folder = basefolder;
            if (relpath != null)
            {
                folder = folder + "\\" + relpath;
            }

            string[] files = Directory.GetFiles(folder, "*.*");
            foreach (string file in files)
            {
                // A file "a.htm" in subfolder "img" gives "img\a.htm"; at the top level it gives
                // just "a.htm".
                string relfile = ((relpath == null) ? "" : relpath + "\\") + Path.GetFileName(file);
                string ext = Path.GetExtension(file).ToLower();
                // Project files (.hhp) are skipped, and so are extensionless names whose relative
                // path starts with '#' or '$'. For nested files that first character is the first
                // character of the top-level subfolder name.
                if ((ext == ".hhp") || ((ext == "") && ((relfile[0] == '#') || (relfile[0] == '$'))))
                {
                    continue;   // skip project and system files
                }

                // .hhc and .hhk files go into their own lists and also fall through to
                // _FilesNames, so they appear in [Files] too.
                if (ext == ".hhc")
                {
                    _HHCFileNames.Add(relfile);
                }

                if (ext == ".hhk")
                {
                    _HHKFileNames.Add(relfile);
                }

                _FilesNames.Add(relfile);
            }

            // Subfolders are visited depth-first after the files of the current folder, which sets
            // the order of names in [Files].
            string[] subfolders = Directory.GetDirectories(folder);
            foreach (string subfolder in subfolders)
            {
                string relSubfolder = ((relpath == null) ? "" : relpath + "\\") + Path.GetFileName(subfolder);
                ReadFolder(basefolder, relSubfolder);
            }
        }

        /// <summary>
        /// Read relevant parts of the system file
        /// </summary>
        /// <param name="folder"></param>
        private void ReadSystemFile(string folder)
        {
            // Returns without changes when #SYSTEM is absent, leaving the options null.
            string systemfile = PlPath.MakeAbsolutePath(folder, "#SYSTEM");
            if (!File.Exists(systemfile))
            {
                return;
            }

            // Any exception while parsing, such as reading past the end of a truncated record, is
            // swallowed. Values read before it stay set.
            try
            {
                using (BinaryReader file = new BinaryReader(File.OpenRead(systemfile)))
                {
                    // Text values are decoded with code page 1252, and zero characters at either
                    // end are trimmed.
                    Encoding enc = Encoding.GetEncoding(1252);

                    // The first four bytes are read and discarded before the records start.
                    file.ReadInt32();
                    // This holds the total stream length, not a remaining count; the loop ends
                    // once the position reaches it.
                    long bytesRemaining = file.BaseStream.Length;
                    while (file.BaseStream.Position < bytesRemaining)
                    {
                        // Each record is a 16-bit code, a 16-bit length and that many data bytes;
                        // for example a code of 3 with length 5 reads five bytes. Records with
                        // codes not handled below are still read in full, which keeps the reader
                        // aligned on the next record.
                        ushort code = file.ReadUInt16();
                        ushort dataLen = file.ReadUInt16();
                        byte[] data = file.ReadBytes(dataLen);

                        if (code == 2)
                        {
                            _OptionsDefaultTopic = enc.GetString(data).Trim('\0');
                            continue;
                        }
                        if (code == 3)
                        {
                            _OptionsTitle = enc.GetString(data).Trim('\0');
                            continue;
                        }
                        // Code 4 is used only when its data is longer than 16 bytes. Then a
                        // nonzero byte at index 8 sets full-text search to true, and zero sets it
                        // to false.
                        if ((code == 4) && (data.Length > 16))
                        {
                            _OptionsFullTextSearch = data[8] != 0 ? true : false;
                            continue;
                        }
                        if (code == 5)
                        {
                            _OptionsDefaultWindow = enc.GetString(data).Trim('\0');
                            continue;
                        }
                        if (code == 6)
                        {
                            // Code 6 holds a name without extension and ".chm" is appended, so
                            // "guide" becomes "guide.chm".
                            _OptionsCompiledFile = enc.GetString(data).Trim('\0') + ".chm";
                            continue;
                        }
                        // Code 14 is used only when its first four bytes are 1,0,0,0. The rest is
                        // decoded, outer zero characters are trimmed and inner ones become commas,
                        // so "a\0b\0" becomes "a,b".
                        if ((code == 14) && (data[0] == 1) && (data[1] == 0) && (data[2] == 0) && (data[3] == 0))
                        {
                            _OptionsCustomTab = enc.GetString(data, 4, data.Length - 4).Trim('\0');
                            _OptionsCustomTab = _OptionsCustomTab.Replace('\0', ',');
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// #IVB holds (number, offset) integer pairs, and each offset points to a zero-terminated
        /// name in #STRINGS. Both files must exist or nothing is read. Any exception ends reading
        /// silently and keeps the pairs already added.
        /// </summary>
        private void ReadAliasFile(string folder)
        {
            string strFile = PlPath.MakeAbsolutePath(folder, "#STRINGS");
            string ivbFile = PlPath.MakeAbsolutePath(folder, "#IVB");

            if (!File.Exists(ivbFile) || !File.Exists(strFile))
            {
                return;
            }

            try
            {
                using (BinaryReader ivbReader = new BinaryReader(File.OpenRead(ivbFile)))
                {
                    // The first integer is a byte count and each pair takes 2 × 4 bytes, so a
                    // count of 24 gives three pairs.
                    var nSize = ivbReader.ReadInt32() / (2 * 4);

                    using (BinaryReader strReader = new BinaryReader(File.OpenRead(strFile), Encoding.GetEncoding(1252)))
                    {
                        for (int i = 0; i < nSize; i++)
                        {
                            int value = ivbReader.ReadInt32();
                            int offset = ivbReader.ReadInt32();

                            // #STRINGS is re-seeked for every pair, so pairs may point at strings
                            // in any order.
                            string name = ProjectFileTools.ReadFromStringsFile(offset, strReader);
                            _AliasEntries.Add(new AliasEntry(value, name));
                        }
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Strips brackets and compares in lower case, so "[OPTIONS]" gives Options and "[MAP]"
        /// gives Unknown. Whitespace is not removed here, so a trailing space after the bracket
        /// gives Unknown unless the caller trimmed the line.
        /// </summary>
        private ProjectFileSection GetSectionFromLine(string line)
        {
            line = line.Trim('[', ']').ToLower();
            switch (line)
            {
                case "options":
                    return ProjectFileSection.Options;
                case "windows":
                    return ProjectFileSection.Windows;
                case "files":
                    return ProjectFileSection.Files;
                case "alias":
                    return ProjectFileSection.Alias;
            }

            return ProjectFileSection.Unknown;
        }

        /// <summary>
        /// Splits at the first '='. Returns false, leaving name and value unchanged, when there is
        /// no '=' or the line starts with one. Neither side is trimmed, so "Title = X" yields the
        /// name "Title ", which does not match the key comparisons.
        /// </summary>
        private bool SplitIniValue(string line, ref string name, ref string value)
        {
            int idx = line.IndexOf('=');
            if (idx <= 0)
            {
                return false;
            }

            name = line.Substring(0, idx);
            value = line.Substring(idx + 1);
            return true;
        }

        /// <summary>
        /// Adjust the project file contents to the actual contents of the system folder
        /// </summary>
        /// <param name="sourceProjectFile">Path to the source file</param>
        /// <param name="targetCHMFile">The file name which should be used for field CompiledFile if != null</param>
        public void AdjustProjectFile(string sourceProjectFile, string targetCHMFile)
        {
            // Writes to a sibling file with the suffix ".~write~" and replaces the source file
            // only at the end, so the source file is untouched until the whole output has been
            // written.
            string targetProjectFile = sourceProjectFile + ".~write~";
            using (StreamReader reader = new StreamReader(sourceProjectFile, Encoding.Default, true))
            {
                // Peek makes the reader detect any byte-order mark, so CurrentEncoding is settled
                // before the writer is created with it.
                reader.Peek();
                using (StreamWriter writer = new StreamWriter(targetProjectFile, false, reader.CurrentEncoding))
                {
                    ProjectFileSection section = ProjectFileSection.None;
                    while (!reader.EndOfStream)
                    {
                        string line = reader.ReadLine();
                        if (line.StartsWith("["))
                        {
                            section = GetSectionFromLine(line);
                            // The [Files] header is followed straight away by the collected file
                            // list and a blank line. The original lines of that section are
                            // dropped further down.
                            if (section == ProjectFileSection.Files)
                            {
                                writer.WriteLine(line);
                                foreach (string s in _FilesNames)
                                {
                                    writer.WriteLine(s);
                                }
                                writer.WriteLine("");
                                continue;
                            }
                        }
                        else
                        {
                            if (section == ProjectFileSection.Options)
                            {
                                string name = "";
                                string value = "";
                                if (SplitIniValue(line, ref name, ref value))
                                {
                                    // Keys match case-insensitively. Contents and index names are
                                    // replaced only when exactly one was collected, and Compiled
                                    // File only when a target is given, keeping only its file
                                    // name; for example "C:\out\x.chm" gives "Compiled
                                    // File=x.chm".
                                    if ((string.Compare(name, "Contents file", true) == 0) && (_HHCFileNames.Count == 1))
                                    {
                                        value = _HHCFileNames[0];
                                    }
                                    else if ((string.Compare(name, "Index File", true) == 0) && (_HHKFileNames.Count == 1))
                                    {
                                        value = _HHKFileNames[0];
                                    }
                                    else if ((targetCHMFile != null) && (string.Compare(name, "Compiled File", true) == 0))
                                    {
                                        value = Path.GetFileName(targetCHMFile);
                                    }
                                    line = name + "=" + value;
                                }
                            }
                            else if (section == ProjectFileSection.Windows)
                            {
                                // Lines that parse as a window definition get the single contents
                                // and index file written into fields 2 and 3 and are serialized
                                // again. Lines that do not parse are copied unchanged.
                                var entry = WindowEntry.FromLine(line);
                                if (entry != null)
                                {
                                    if (_HHCFileNames.Count == 1)
                                    {
                                        entry.HHCFile = _HHCFileNames[0];
                                    }
                                    if (_HHKFileNames.Count == 1)
                                    {
                                        entry.HHKFile = _HHKFileNames[0];
                                    }
                                    line = entry.ToString();
                                }
                            }
                            else if (section == ProjectFileSection.Files)
                            {
                                // Original file lines are dropped because the collected list was
                                // already written after the header.
                                continue;
                            }
                        }
                        writer.WriteLine(line);
                    }
                    writer.Close();
                    reader.Close();
                }
            }
            // The source file is deleted only after both streams are closed; then the temporary
            // file is moved into its place.
            File.Delete(sourceProjectFile);
            File.Move(targetProjectFile, sourceProjectFile);
        }

        /// <summary>
        /// Translate all variable information into a target file
        /// </summary>
        /// <param name="sourceProjectFile">Path to the source project file</param>
        /// <param name="transProjectFile">Path to the target project file</param>
        /// <param name="targetEncoding">Encoding to be used to write the target file</param>
        public void TranslateProjectFile(string sourceProjectFile, string transProjectFile, Encoding targetEncoding)
        {
            // Creates the target directory first. The input is read with the reader's default
            // decoding and the output is written in targetEncoding, so this can also change the
            // file's encoding.
            Directory.CreateDirectory(Path.GetDirectoryName(transProjectFile));

            using (StreamReader reader = new StreamReader(sourceProjectFile))
            {
                using (StreamWriter writer = new StreamWriter(transProjectFile, false, targetEncoding))
                {
                    ProjectFileSection section = ProjectFileSection.None;
                    while (!reader.EndOfStream)
                    {
                        string line = reader.ReadLine();
                        if (line.StartsWith("["))
                        {
                            section = GetSectionFromLine(line);
                        }
                        else
                        {
                            if (section == ProjectFileSection.Options)
                            {
                                string name = "";
                                string value = "";
                                // Only the Title option is replaced, using the current Title
                                // property; a null title writes "Title=".
                                if (SplitIniValue(line, ref name, ref value) &&
                                    (string.Compare(name, "Title", true) == 0))
                                {
                                    line = name + "=" + Title;
                                }
                            }
                            else if (section == ProjectFileSection.Windows)
                            {
                                // A window line whose type matches a stored entry
                                // (case-insensitively) takes that entry's caption and both jump
                                // captions. All other fields keep the line's own values.
                                var entry = WindowEntry.FromLine(line);
                                WindowEntry templEntry = null;
                                if (entry != null)
                                {
                                    templEntry = _WindowEntries.FindWindowType(entry.WindowType);
                                }
                                if (templEntry != null)
                                {
                                    entry.Caption = templEntry.Caption;
                                    entry.Jump1Caption = templEntry.Jump1Caption;
                                    entry.Jump2Caption = templEntry.Jump2Caption;
                                    line = entry.ToString();
                                }
                            }
                        }
                        writer.WriteLine(line);
                    }
                    writer.Close();
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Initialize information based on project file
        /// </summary>
        /// <param name="path">Absolute path to the project file</param>
        public void ReadFromFile(string path)
        {
            // Lines are trimmed and blank ones skipped, and headers switch the current section.
            // Lines before any header or inside unknown sections are ignored.
            Clear();

            FileName = path;
            using (StreamReader file = new StreamReader(path))
            {
                ProjectFileSection section = ProjectFileSection.None;
                while (!file.EndOfStream)
                {
                    string line = file.ReadLine();
                    line = line.Trim();
                    if (string.IsNullOrEmpty(line))
                    {
                        continue;
                    }

                    if (line.StartsWith("["))
                    {
                        section = GetSectionFromLine(line);
                        continue;
                    }

                    if (section == ProjectFileSection.Options)
                    {
                        string name = "";
                        string value = "";
                        if (SplitIniValue(line, ref name, ref value))
                        {
                            // Keys compare case-insensitively and unknown keys are ignored.
                            // Repeated Contents or Index keys add further entries without a
                            // duplicate check.
                            if (string.Compare(name, "Compiled File", true) == 0)
                            {
                                _OptionsCompiledFile = value;
                            }
                            else if (string.Compare(name, "Title", true) == 0)
                            {
                                _OptionsTitle = value;
                            }
                            else if (string.Compare(name, "Default topic", true) == 0)
                            {
                                _OptionsDefaultTopic = value;
                            }
                            else if (string.Compare(name, "Default Window", true) == 0)
                            {
                                _OptionsDefaultWindow = value;
                            }
                            else if (string.Compare(name, "Contents file", true) == 0)
                            {
                                _HHCFileNames.Add(value);
                            }
                            else if (string.Compare(name, "Index File", true) == 0)
                            {
                                _HHKFileNames.Add(value);
                            }
                            else if (string.Compare(name, "Full-text search", true) == 0)
                            {
                                // Any value other than "yes", in any letter case, yields false.
                                _OptionsFullTextSearch = (string.Compare(value, "yes", true) == 0) ? true : false;
                            }
                        }
                    }
                    else if (section == ProjectFileSection.Windows)
                    {
                        // Window definitions also add their contents and index files, but only if
                        // not already listed, so names from [Options] and [Windows] merge.
                        var entry = WindowEntry.FromLine(line);
                        if (entry != null)
                        {
                            _WindowEntries.Add(entry);
                            if (!string.IsNullOrEmpty(entry.HHCFile))
                            {
                                AddUniqueFileEntry(_HHCFileNames, entry.HHCFile);
                            }
                            if (!string.IsNullOrEmpty(entry.HHKFile))
                            {
                                AddUniqueFileEntry(_HHKFileNames, entry.HHKFile);
                            }
                        }
                    }
                    else if (section == ProjectFileSection.Files)
                    {
                        // File lines are kept as trimmed and are deduplicated case-insensitively.
                        AddUniqueFileEntry(_FilesNames, line);
                    }
                }
            }
        }

        /// <summary>
        /// Writes "name=value" unless value is null. A non-null bool? arrives boxed as a bool and
        /// is written as Yes or No; anything else is written with ToString.
        /// </summary>
        private void WriteOptionalOption(StreamWriter file, string name, object value)
        {
            if (value == null)
            {
                return;
            }

            file.Write(name);
            file.Write("=");
            if (value is bool?)
            {
                if ((bool)value)
                {
                    file.WriteLine("Yes");
                }
                else
                {
                    file.WriteLine("No");
                }
                return;
            }

            file.WriteLine(value.ToString());
        }

        /// <summary>
        /// Create project file based on stored information
        /// </summary>
        /// <param name="path">Path to the file which should be created</param>
        public void WriteToFile(string path)
        {
            // Creates or overwrites the file using StreamWriter's default encoding. [Files] is
            // always written, even when empty, while [Windows] and the alias sections appear only
            // when they have entries.
            using (StreamWriter file = new StreamWriter(path))
            {
                file.WriteLine("; This project file has been created by GARLETOR Elnemex HTML parser.");
                file.WriteLine("; It is only an approximation of the original project file.");
                file.WriteLine();

                file.WriteLine("[Options]");
                WriteOptionalOption(file, "Compiled file", _OptionsCompiledFile);
                WriteOptionalOption(file, "Default topic", _OptionsDefaultTopic);
                WriteOptionalOption(file, "Title", _OptionsTitle);
                WriteOptionalOption(file, "Default Window", _OptionsDefaultWindow);
                WriteOptionalOption(file, "Full-text search", _OptionsFullTextSearch);
                WriteOptionalOption(file, "Custom tab", _OptionsCustomTab);
                foreach (string name in _HHCFileNames)
                {
                    file.WriteLine("Contents File={0}", name);
                }
                foreach (string name in _HHKFileNames)
                {
                    file.WriteLine("Index File={0}", name);
                }
                file.WriteLine();

                file.WriteLine("[Files]");
                foreach (string name in _FilesNames)
                {
                    file.WriteLine(name);
                }

                if (_WindowEntries.Count > 0)
                {
                    file.WriteLine();

                    file.WriteLine("[Windows]");
                    foreach (WindowEntry entry in _WindowEntries)
                    {
                        file.WriteLine(entry.ToString());
                    }
                }

                if (_AliasEntries.Count > 0)
                {
                    file.WriteLine();

                    file.WriteLine("[Map]");
                    foreach (AliasEntry entry in _AliasEntries)
                    {
                        // Each alias gets a symbol made of "A" and its number, defined in [Map]
                        // and mapped to the name in [Alias]. Number 42 with name "x.htm" gives
                        // "#define A42 42" and "A42=x.htm".
                        file.WriteLine(string.Format("#define A{0} {0}", entry.Value));
                    }

                    file.WriteLine();

                    file.WriteLine("[Alias]");
                    foreach (AliasEntry entry in _AliasEntries)
                    {
                        file.WriteLine(string.Format("A{0}={1}", entry.Value, entry.Name));
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing; the class holds only lists and strings.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Pairs an alias number with its name as read from #IVB and #STRINGS.
    /// </summary>
    internal class AliasEntry
    {
        internal int Value;
        internal string Name;
        internal AliasEntry(int value, string name)
        {
            Value = value;
            Name = name;
        }
    }
}
