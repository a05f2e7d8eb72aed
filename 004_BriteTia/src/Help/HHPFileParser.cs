/*
 * Walks the files of an HTML Help project, passing their translatable text to a CPAICustomFile
 * and, when Action is InsertTemplates, writing translated or copied output below the target
 * folder. ParseProjectFile turns the project file's title and window captions into tokens.
 * ParseFile reads an HTML page and queues each file it references inside the source folder in
 * _Files with value 0, and ParseReferencedFiles repeats passes over that map until no queued entry
 * is left. Files that are not HTML go to ParseNonHTMLFile, which skips, embeds or copies them by
 * FileHandlingOptions, and ParseAdditionalFiles adds files matched by extra patterns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HtmlHelpProject;
using Pass.AddIn.Core;
using System.IO;
using Pass.HtmlEditor;

namespace BriteTia.Help
{
    // Parser of a HHP project file
    public class HHPFileParser
    {
        // Dictionary of referenced files; the value indicates
        // if the file was already parsed (1) or still has to
        // be parsed (0)
        private Dictionary<string, int> _Files;

        public CPAICustomFile CustomFile { get; private set; }
        public Encoding SourceEncoding { get; private set; }
        public Encoding TargetEncoding { get; private set; }
        public HHPPathHelper PathHelper { get; private set; }
        public SourceOptions Options { get; private set; }
        public enmParsingTypes Action { get; private set; }
        public string SourceDir { get; private set; }                   // directory of source hhp file

        /// <summary>
        /// Encodings are looked up only for the actions that use them: SourceEncoding for every
        /// action except ExtractStrings, TargetEncoding only for InsertTemplates; in the other
        /// cases they stay null. SourceDir is the folder of hhpPath and limits which references
        /// ParseFile will queue.
        /// </summary>
        public HHPFileParser(CPAICustomFile customfile, enmParsingTypes action, string hhpPath, string targetfile)
        {
            CustomFile = customfile;
            Action = action;
            if (action != enmParsingTypes.ExtractStrings)
            {
                int cpsrc = (int)customfile.GetProperty((CustFileProperty)(-7), PropSelectionType.ptStorage);
                SourceEncoding = Encoding.GetEncoding(cpsrc);
            }
            if (Action == enmParsingTypes.InsertTemplates)
            {
                int cptgt = (int)customfile.GetProperty((CustFileProperty)(-8), PropSelectionType.ptTarget);
                TargetEncoding = Encoding.GetEncoding(cptgt);
            }

            SourceDir = Path.GetDirectoryName(hhpPath);
            // Keys are relative paths compared without regard to case, so "Topic.htm" and
            // "topic.HTM" share one entry and are parsed once.
            _Files = new Dictionary<string,int>(StringComparer.InvariantCultureIgnoreCase);
            PathHelper = new HHPPathHelper(hhpPath, targetfile);
            Options = new SourceOptions(customfile);
            // SourceOptions fills FileHandling only for .chm and .hhp sources; an empty list here
            // keeps GetFileHandling callable, and with no rules every file except .glo and .lng is
            // copied.
            if (Options.FileHandling == null)
            {
                Options.FileHandling = new FileHandlingOptions();
            }
        }

        /// <summary>
        /// Overwrites any earlier state, so a file queued with 0 is also taken out of the queue.
        /// </summary>
        public void MarkAsParsed(string relpath)
        {
            _Files[relpath] = 1;
        }

        /// <summary>
        /// Handles a parsed HHP project file
        /// </summary>
        /// <param name="project"></param>
        /// <remarks>Caution: the original project file is called
        /// wtih deleted comments!</remarks>
        internal void ParseProjectFile(ProjectFile project, string targetfile)
        {
            // The resource is named by the file name alone, without its folder. A null resource
            // means the project file is not processed here; under InsertTemplates it is then
            // copied unchanged to targetfile, with the target folder created first.
            CPAIResource res = CustomFile.HandleResource("Data", Path.GetFileName(project.FileName), 0, 0);
            MarkAsParsed(Path.GetFileName(project.FileName));
            if (res == null)
            {
                if (Action == enmParsingTypes.InsertTemplates)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(targetfile));
                    File.Copy(project.FileName, targetfile, true);
                }
                return;
            }

            // Handle strings occuring in the project file ([OPTION] Title and
            // [WINDOW] caption, jump title 1 and jump title 2)
            CPAIToken tok;
            if (!string.IsNullOrEmpty(project.Title))
            {
                // Each string goes through the same steps: a new token receives a string such as
                // "Options.Title" and the current text in two properties, HandleToken processes
                // it, and under InsertTemplates the value read back from the second property
                // replaces the text in the project object. The title is only handled when it is
                // not empty.
                tok = res.GetToken(0);
                tok.SetProperty((enmTokenProperties)(-5), "Options.Title");
                tok.SetProperty((enmTokenProperties)(-2), project.Title);
                res.HandleToken();
                if (Action == enmParsingTypes.InsertTemplates)
                {
                    project.Title = (string)tok.GetProperty((enmTokenProperties)(-2));
                }
            }
            string prefix;
            foreach (var win in project._WindowEntries)
            {
                // For a window whose WindowType is "main" the token strings are
                // "Window.main.Caption", "Window.main.Jump1" and "Window.main.Jump2". The caption
                // is always handed over, even when empty; the jump captions only when set.
                prefix = string.Format("Window.{0}.", win.WindowType);
                tok = res.GetToken(0);
                tok.SetProperty((enmTokenProperties)(-5), prefix + "Caption");
                tok.SetProperty((enmTokenProperties)(-2), win.Caption);
                res.HandleToken();
                if (Action == enmParsingTypes.InsertTemplates)
                {
                    win.Caption = (string)tok.GetProperty((enmTokenProperties)(-2));
                }

                if (!string.IsNullOrEmpty(win.Jump1Caption))
                {
                    tok = res.GetToken(0);
                    tok.SetProperty((enmTokenProperties)(-5), prefix + "Jump1");
                    tok.SetProperty((enmTokenProperties)(-2), win.Jump1Caption);
                    res.HandleToken();
                    if (Action == enmParsingTypes.InsertTemplates)
                    {
                        win.Jump1Caption = (string)tok.GetProperty((enmTokenProperties)(-2));
                    }
                }
                if (!string.IsNullOrEmpty(win.Jump2Caption))
                {
                    tok = res.GetToken(0);
                    tok.SetProperty((enmTokenProperties)(-5), prefix + "Jump2");
                    tok.SetProperty((enmTokenProperties)(-2), win.Jump2Caption);
                    res.HandleToken();
                    if (Action == enmParsingTypes.InsertTemplates)
                    {
                        win.Jump2Caption = (string)tok.GetProperty((enmTokenProperties)(-2));
                    }
                }
            }

            // Save the project file to target, if it was translated
            if (Action == enmParsingTypes.InsertTemplates)
            {
                // Runs after every token has been read back, so the written file, encoded with
                // TargetEncoding, carries the updated title and captions.
                project.TranslateProjectFile(project.FileName, targetfile, TargetEncoding);
            }
        }

        public void ParseFile(string relpath)
        {
            if (_Files.ContainsKey(relpath) && _Files[relpath] != 0)
            {
                return;
            }
            // Marking before any work means a page that links to itself, or a file that fails
            // further down, is not queued again by ParseReferencedFiles.
            _Files[relpath] = 1;    // 0=not parsed, 1=parsed

            string ext = Path.GetExtension(relpath);
            string extl = ext.TrimStart('.').ToLower();
            // Files with the hhc, hhp or hhk extension are only marked, not parsed. Any extension
            // other than htm or html, including none, goes to the non-HTML handling.
            if (extl == "hhc" || extl == "hhp" || extl == "hhk")
            {
                return;
            }
            if (extl != "htm" && extl != "html")
            {
                ParseNonHTMLFile(relpath);
                return;
            }
            string filepath = PathHelper.GetSourceFilePath(relpath);
            // A missing file only logs a warning and stays marked as parsed, so it is not tried
            // again.
            if (!File.Exists(filepath))
            {
                CustomFile.Log(ATLogType.ltWarning, string.Format("File '{0}' does not exist.", relpath));
                return;
            }
            CPAIResource res = CustomFile.HandleResource("HTML", relpath, 0, 0);
            // Without a resource the page is not processed; under InsertTemplates it is copied
            // unchanged to its target path.
            if (res == null)
            {
                if (Action == enmParsingTypes.InsertTemplates)
                    File.Copy(filepath, PathHelper.GetTargetFilePath(relpath), true);
                return;
            }

            // Read HTML file
            SourceOptions options = new SourceOptions(CustomFile);
            // The fresh SourceOptions read from storage sets ResIgnoreComments through
            // DeleteComments, and the same object is passed to the HtmlParser below.
            res.SetProperty((enmResourceProperties)(-21), 1);
            res.SetProperty((enmResourceProperties)(-46), 1);
            res.SetProperty("ResIgnoreComments", (options.DeleteComments) ? 1 : 0);
            res.SetProperty((enmResourceProperties)(-47), -13);

            HtmlParser parser = null;
            CPAIListInfo listinfo = null;
            bool newstorage = false;
            // The whole file is copied into the resource as "HTMLPage"; the stream is then rewound
            // so the HtmlParser reads it from the first byte.
            FileStream htmlstream = new FileStream(filepath, FileMode.Open, FileAccess.Read);
            try
            {
                byte[] data = new byte[htmlstream.Length];
                htmlstream.Read(data, 0, (int)htmlstream.Length);
                htmlstream.Seek(0, SeekOrigin.Begin);
                res.SetProperty("HTMLPage", data);

                try
                {
                    // The list info supplies CodePage1, the code page used to decode the page for
                    // the parser, and is passed on to ResourceHandler as well.
                    listinfo = CustomFile.GetListInfo(ref newstorage);
                    parser = new HtmlParser(htmlstream, Encoding.GetEncoding(listinfo.CodePage1), options);

                    // Collect referenced files for later parsing
                    foreach (string refpath in parser.RefFiles)
                    {
                        if (!refpath.Contains(":") && refpath.IndexOfAny(Path.GetInvalidPathChars()) < 0)
                        {
                            string refabs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(filepath), refpath));
                            if (refabs.StartsWith(SourceDir + Path.DirectorySeparatorChar))
                            {
                                // it's a path in the current project, kept with the project's backslashes
                                refabs = refabs.Substring(SourceDir.Length + 1).Replace(Path.DirectorySeparatorChar, '\\');
                                if (refabs != "")
                                {
                                    // Only unknown paths are queued, so an entry already marked 1
                                    // is never reset to 0.
                                    if (!_Files.ContainsKey(refabs))
                                    {
                                        _Files[refabs] = 0;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The parser is disposed here only on failure, and the exception is passed on;
                    // on success it is kept for ResourceHandler and disposed at the end of the
                    // method. The outer finally closes the stream in both cases.
                    if (parser != null)
                    {
                        parser.Dispose();
                    }
                    throw ex;
                }
            }
            finally
            {
                if (htmlstream != null)
                {
                    htmlstream.Dispose();
                }
            }

            // process data
            try
            {
                // targetfile stays null unless templates are inserted, and PathHelper also yields
                // null when no target folder was given.
                string targetfile = null;
                if (Action == enmParsingTypes.InsertTemplates)
                {
                    targetfile = PathHelper.GetTargetFilePath(relpath);
                }
                ResourceHandler resHandler = new ResourceHandler(parser);
                resHandler.HandleData(res, Action, listinfo, targetfile, null);
            }
            finally
            {
                if (parser != null)
                {
                    parser.Dispose();
                }
            }
        }

        /// <summary>
        /// The handling is chosen from the relative path by FileHandlingOptions.GetFileHandling, so
        /// .glo and .lng files always come out as Embed.
        /// </summary>
        public void ParseNonHTMLFile(string relpath)
        {
            FileHandling filehandling = Options.FileHandling.GetFileHandling(relpath);
            ParseNonHTMLFile(relpath, filehandling);
        }

        /// <summary>
        /// Skip returns before the file is even checked for existence. Embed hands the file to the
        /// platform as a resource; Copy and CopyNew only copy it, and only when templates are
        /// inserted.
        /// </summary>
        public void ParseNonHTMLFile(string relpath, FileHandling filehandling)
        {
            if (filehandling.Mode == FileHandlingMode.Skip)
            {
                return;
            }
            string filepath = PathHelper.GetSourceFilePath(relpath);
            if (!File.Exists(filepath))
            {
                CustomFile.Log(ATLogType.ltWarning, string.Format("File '{0}' does not exist.", relpath));
                return;
            }

            if (filehandling.Mode == FileHandlingMode.Embed)
            {
                // Embed the file as resource
                string ext = Path.GetExtension(relpath);
                // The extensions glo, lng, phr, ign and stp, compared ignoring case, go to their
                // own parsers and return without the raw embedding below.
                string extl = null;
                if (ext != null)
                {
                    extl = ext.TrimStart('.').ToLower();
                    if (extl == "glo")
                    {
                        ParseGLOFile(relpath);
                        return;
                    }
                    if (extl == "lng")
                    {
                        ParseLNGFile(relpath);
                        return;
                    }
                    if (extl == "phr")
                    {
                        ParsePHRFile(relpath);
                        return;
                    }
                    if (extl == "ign")
                    {
                        ParseIGNFile(relpath);
                        return;
                    }
                    if (extl == "stp")
                    {
                        ParseSTPFile(relpath);
                        return;
                    }
                }
                // Any other embedded file is passed whole to an internal resource whose type is
                // filehandling.ResType.Name. Under InsertTemplates the same data object is written
                // to the target path whenever one exists, whether or not a resource came back.
                byte[] rawdata = File.ReadAllBytes(filepath);
                CPAIResData resdata = CustomFile.CreateResData(rawdata, rawdata.Length, true);

                CPAIResource res = CustomFile.HandleInternalResourceG(filehandling.ResType.Name, relpath, resdata);
                if (res != null)
                {
                    res.SetProperty((enmResourceProperties)(-46), 1);
                }
                if (Action == enmParsingTypes.InsertTemplates)
                {
                    string targetfile = PathHelper.GetTargetFilePath(relpath);
                    if (targetfile != null)
                    {
                        string targetdir = Path.GetDirectoryName(targetfile);
                        if (targetdir != null)
                        {
                            Directory.CreateDirectory(targetdir);
                        }
                        resdata.WriteToFile(ref targetfile);
                    }
                }
                return;
            }
            if (filehandling.Mode == FileHandlingMode.Copy || filehandling.Mode == FileHandlingMode.CopyNew)
            {
                // Copy the file to target dir
                if (Action != enmParsingTypes.InsertTemplates)
                {
                    return;
                }
                string targetfile = PathHelper.GetTargetFilePath(relpath);
                // When source and target are the same path string there is nothing to copy.
                // CopyNew leaves an existing target file in place, while Copy overwrites it.
                if (String.Compare(filepath, targetfile) == 0)
                {
                    return; // Same file! => will be updated anyway
                }
                if (filehandling.Mode == FileHandlingMode.CopyNew && File.Exists(targetfile))
                {
                    return; // not overwrite existing files
                }
                if (File.Exists(filepath))
                {
                    string targetdir = Path.GetDirectoryName(targetfile);
                    if (targetdir != null)
                    {
                        Directory.CreateDirectory(targetdir);
                    }
                    File.Copy(filepath, targetfile, true);
                }
            }
        }

        /// <summary>
        /// Tools.IsXMLFile decides from the file at its full source path; each list-file parser
        /// below uses the answer to pick the XML reader or the text reader.
        /// </summary>
        private bool IsXMLFile(string relpath)
        {
            string filepath = PathHelper.GetSourceFilePath(relpath);
            return Tools.IsXMLFile(filepath);
        }

        /// <summary>
        /// glo and lng files have their own XML and text parsers; the text parsers receive this
        /// object in the constructor, the XML ones in Parse.
        /// </summary>
        public void ParseGLOFile(string relpath)
        {
            if (IsXMLFile(relpath))
            {
                GLOXMLParser xmlParser = new GLOXMLParser();
                xmlParser.Parse(this, relpath);
                return;
            }

            GLOTextParser parser = new GLOTextParser(this);
            parser.Parse(relpath);
        }

        public void ParseLNGFile(string relpath)
        {
            if (IsXMLFile(relpath))
            {
                LNGXMLParser xmlParser = new LNGXMLParser();
                xmlParser.Parse(this, relpath);
                return;
            }

            LNGParser parser = new LNGParser(this);
            parser.Parse(relpath);
        }

        /// <summary>
        /// phr, ign and stp files share one XML parser, given a different pair of names for each
        /// format, and one text parser.
        /// </summary>
        public void ParsePHRFile(string relpath)
        {
            if (IsXMLFile(relpath))
            {
                SimpleXMLParser xmlParser = new SimpleXMLParser(this, "phraseslist", "phrase");
                xmlParser.Parse(relpath);
                return;
            }

            SimpleTextParser parser = new SimpleTextParser(this);
            parser.Parse(relpath);
        }

        public void ParseIGNFile(string relpath)
        {
            if (IsXMLFile(relpath))
            {
                SimpleXMLParser xmlParser = new SimpleXMLParser(this, "ignorewordlist", "word");
                xmlParser.Parse(relpath);
                return;
            }

            SimpleTextParser parser = new SimpleTextParser(this);
            parser.Parse(relpath);
        }

        public void ParseSTPFile(string relpath)
        {
            if (IsXMLFile(relpath))
            {
                SimpleXMLParser xmlParser = new SimpleXMLParser(this, "stopwordlist", "word");
                xmlParser.Parse(relpath);
                return;
            }

            SimpleTextParser parser = new SimpleTextParser(this);
            parser.Parse(relpath);
        }

        public void ParseAdditionalFiles()
        {
            // AdditionalFiles is only created for .chm and .hhp sources, so other sources have
            // nothing to add.
            if (Options.AdditionalFiles == null)
            {
                return;
            }
            // Patterns are resolved against the folder from GetHHPRefFolder, which for a CHM
            // source can be the folder of a separate project file; PathHelper.SourceDirectory is
            // switched to it for the loop and restored afterwards.
            string hhpfolder = Options.GetHHPRefFolder();

            string currsource = PathHelper.SourceDirectory;
            PathHelper.SourceDirectory = hhpfolder;

            foreach (AdditionalFile addfile in Options.AdditionalFiles)
            {
                // GetSourceFilePath leaves wildcard paths unresolved, so the name part can serve
                // as a search pattern: "images\*.svg" searches the images folder for *.svg, and
                // with IncludeSubFolders every folder below it as well.
                string filepath = PathHelper.GetSourceFilePath(addfile.FileName);
                string srcdir = Path.GetDirectoryName(filepath);
                string filename = Path.GetFileName(filepath);
                SearchOption options = (addfile.IncludeSubFolders) ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                string[] addfiles = Directory.GetFiles(srcdir, filename, options);
                foreach (string filepath2 in addfiles)
                {
                    // Each match is keyed by its path relative to the project folder; files not
                    // yet parsed use this entry's own Handling instead of the FileHandlingOptions
                    // lookup and are then marked as parsed.
                    string relpath = PassLib.PlPath.GetRelativePath(hhpfolder, filepath2);
                    if (!_Files.ContainsKey(relpath) || _Files[relpath] == 0)
                    {
                        ParseNonHTMLFile(relpath, addfile.Handling);
                        _Files[relpath] = 1;
                    }
                }
            }

            PathHelper.SourceDirectory = currsource;
        }

        /// <summary>
        /// Parses all HTML files that were referenced in the
        /// files already parsed.
        /// </summary>
        public void ParseReferencedFiles()
        {
            // The keys are copied first because ParseFile adds new keys, and changing a Dictionary
            // while enumerating its keys throws.
            List<string> todo = new List<string>();
            foreach (string path in _Files.Keys)
            {
                todo.Add(path);
            }

            // Files queued during this pass are visited by the next one, until none is left.
            foreach (string path in todo)
            {
                if (_Files[path] == 0)  // not parsed yet
                {
                    ParseFile(path);
                }
            }
            // Each pass marks every file it visits as parsed, so the recursion ends once a pass
            // leaves no entry at 0.
            if (_Files.ContainsValue(0))
                ParseReferencedFiles();
        }
    }
}
