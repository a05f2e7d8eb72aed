/*
 * Reads a resx stream into a name-to-value dictionary and exposes it through the inherited EN
 * enumerator. It also records per-entry problems in _ReadingIssues: unresolved types, font
 * mismatches and comments. Each constructor stores the paths and flags, calls InitData and then
 * InitSource, which runs ScanResXStream over the stream. When the file name carries a culture
 * segment, InitSource also scans the neutral resx beside it, or one directory up, and overlays the
 * satellite entries onto it if that base holds a >>$this.Type entry. ScanResXStream temporarily
 * changes the process current directory so relative file references resolve, and restores it
 * afterwards.
 */
namespace ResourceReaderWriter
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Text;
    using System.IO;
    using System.Linq;
    using System.Resources;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Linq;

    public enum Frameworks
    {
        Framework10,
        Framework11,
        Framework20,
        Framework40
    }

    /// <summary>
    /// Kinds of ReadingIssue; ScanResXStream records MissingType, MissingFont and Comment.
    /// </summary>
    public enum ReadingIssueType
    {
        None,
        MissingFont,
        MissingType,
        DifferentOriginalFramework,
        ParseError,
        Comment
    }

    public class ResXReader : BaseResourceReader
    {
        private string _FilePath;
        private string _BasePath;
        private bool _SkipReferencedResources;
        private Dictionary<string, object> _ResourceData;
        private Dictionary<string, object> _BaseResourceData;

        /// <summary>
        /// sourcefile must include a directory part, because GetDirectoryName of a bare name yields
        /// an empty string and SetCurrentDirectory then throws an ArgumentException, which is
        /// rethrown to the caller.
        /// </summary>
        public ResXReader(string sourcefile, Stream sourcestream, string basepath, bool skipReferencedResources, bool useQUAROVIOReader)
        {
            _FilePath = sourcefile;
            _BasePath = basepath;
            _SkipReferencedResources = skipReferencedResources;

            // Change CurrentDirectory so resources relative to the resx file can be read in
            string currentPath = System.IO.Directory.GetCurrentDirectory();
            // ArgumentException from the steps below is rethrown and any other exception is
            // swallowed; InitSource clears EN first, so a failure while scanning leaves EN null.
            try
            {
                string dirname = System.IO.Path.GetDirectoryName(sourcefile);
                System.IO.Directory.SetCurrentDirectory(dirname);
                InitData();
                InitSource(sourcestream, useQUAROVIOReader);
            }
            catch (ArgumentException) 
            { 
                // Rethrow ArgumentException as they 
                // are thrown when parsing a wrongly 
                // encoded resx buffer (when no encoding 
                // is given and the buffer is UTF8) or wrongly 
                // encoded buffer.

                throw;
            }
            catch (Exception) 
            { 
                // Do nothing
            }
            finally
            {
                // Restores the caller's directory whether parsing succeeded, failed silently or
                // rethrew.
                Directory.SetCurrentDirectory(currentPath);
            }
        }
        public ResXReader(string sourcefile, Stream sourcestream, string basepath, bool skipReferencedResources)
            : this(sourcefile, sourcestream, basepath, skipReferencedResources, true)
            
        {
        }

        /// <summary>
        /// Opens sourcefile itself and disposes it after InitSource; there is no catch here, so
        /// parse errors reach the caller. With a null sourcefile InitSource is never called.
        /// </summary>
        public ResXReader(string sourcefile, string basepath, bool skipReferencedResources, bool useQUAROVIOReader)
        {
            _FilePath = sourcefile;
            _BasePath = basepath;
            _SkipReferencedResources = skipReferencedResources;

            InitData();
            if (sourcefile != null)
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(sourcefile, FileMode.Open, FileAccess.Read))
                {
                    InitSource(fs, useQUAROVIOReader);
                }
            }
        }
        public ResXReader(string sourcefile, string basepath, bool skipReferencedResources)
            : this(sourcefile, basepath, skipReferencedResources, true)
        {
        }

        /// <summary>
        /// Takes the segment between the last two dots as a culture candidate and returns the Name
        /// of the culture it converts to, or null when there are fewer than two usable dots, the
        /// segment has the wrong shape or the conversion throws.
        /// </summary>
        private string CheckSatelliteResX(string filename)
        {
            int idx1 = filename.LastIndexOf('.');
            if (idx1 < 1)
            {
                return null;
            }
            int idx2 = filename.LastIndexOf('.', idx1 - 1);
            if (idx2 < 1)
            {
                return null;
            }
            // For MainForm.de-DE.resx, idx1 is the dot before resx and idx2 the dot before de-DE,
            // so culturename is "de-DE"; only two-letter names or names with '-' at index 2 go on
            // to conversion.
            string culturename = filename.Substring(idx2 + 1, idx1 - idx2 - 1);
            if ((culturename.Length == 2) || (culturename.Length > 2 && (culturename[2] == '-')))
            {
                System.Globalization.CultureInfo ci = null;
                try
                {
                    ci = Pass.AddIn.Framework.CultureInfoLcidConversion.ConvertLcidToCultureInfo(culturename);
                }
                catch
                {
                    return null;
                }
                // The culture's Name, not the raw segment, is what InitSource strips from the
                // path, so a file spelled with different letter case is left unmatched by
                // RemovePartFromName.
                return ci.Name;
            }
            return null;
        }

        public Frameworks TargetFramework
        {
            get;
            private set;
        }

        public override bool IsResX
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Cuts the last occurrence of part out of resname: ("C:\f\Main.de-DE.resx", ".de-DE")
        /// gives "C:\f\Main.resx"; if part is absent the name comes back unchanged.
        /// </summary>
        private string RemovePartFromName(string resname, string part)
        {
            int i = resname.LastIndexOf(part);
            if (i >= 0)
                return resname.Substring(0, i) + resname.Substring(i + part.Length);
            return resname;
        }
               
        /// <summary>
        /// Fills _ResourceData from the stream and points EN at it. For a satellite file whose base
        /// defines &gt;&gt;$this.Type, EN instead enumerates the base entries with the satellite's
        /// values laid over them.
        /// </summary>
        protected override void InitSource(Stream source, bool dummy)
        {
            // create default enumerator
            EN = null;
            // A null stream leaves EN null and _ResourceData untouched.
            if (source == null)
                return;

            _ResourceData = new Dictionary<string, object>();
            
            // Add code to check of the passed stream is not a satellite resource 
            // stream e.g MainForm.de-DE.resx. If so create a combined stream based on 
            // the name >MainForm.resx< and the passed stream. This way the resx file parser
            // will resolve all resources properly.

            ScanResXStream(source, _ResourceData);
            string satelliteSuffix = CheckSatelliteResX(_FilePath);

            if (satelliteSuffix != null)
            {
                string basename = RemovePartFromName(_FilePath, "." + satelliteSuffix);
                bool baseFound = File.Exists(basename);
                // A satellite kept in a culture subfolder, C:\f\de-DE\Main.de-DE.resx, gives
                // C:\f\de-DE\Main.resx, which is missing; dropping one directory tries
                // C:\f\Main.resx.
                if (!baseFound)
                {
                    // if satellite language resx directory is the same name as 
                    // defaut resx directory remove one directory
                    string filename = Path.GetFileName(basename);
                    string dir = Path.GetDirectoryName(basename);
                    dir = Path.GetDirectoryName(dir);
                    // GetDirectoryName returns null at a root, so no retry is made there.
                    if(dir != null)
                    {
                        basename = Path.Combine(dir, filename);
                        baseFound = File.Exists(basename);
                    }
                }
                if (baseFound)
                {
                    // The base file is copied into a MemoryStream, which closes the file handle
                    // before scanning and gives ScanResXStream the seekable stream it rewinds.
                    System.IO.FileStream baseStream = new System.IO.FileStream(basename, FileMode.Open, FileAccess.Read);

                    // Instantiate final byte array of experted length
                    byte[] buffer = new byte[baseStream.Length];
                    baseStream.Read(buffer, 0, (int)baseStream.Length);
                    baseStream.Close();
                    MemoryStream sourceBase = new MemoryStream(buffer);

                    // Create stream to read base resource which will only be completed with the non existing values of the source resource stream

                    _BaseResourceData = new Dictionary<string, object>();
                    ScanResXStream(sourceBase, _BaseResourceData);
                    // Satellite values replace base values with the same key and satellite-only
                    // keys are added; without >>$this.Type, only the satellite's own entries are
                    // enumerated.
                    if (_BaseResourceData.ContainsKey(">>$this.Type"))
                    {
                        foreach (var entry in _ResourceData)
                        {
                            if (_BaseResourceData.ContainsKey(entry.Key))
                                _BaseResourceData[entry.Key] = entry.Value;
                            else
                                _BaseResourceData.Add(entry.Key, entry.Value);
                        }
                        EN = _BaseResourceData.GetEnumerator();
                        return;
                    }
                }
            }

            // Get the enumerator from ResXResourceReader instance.
            EN = _ResourceData.GetEnumerator();

        }
        /// <summary>
        /// Keeps only the first issue per key, so a MissingFont found after a Comment for the same
        /// entry is dropped. Because the satellite is scanned before the base, its issues win.
        /// </summary>
        private void AddReadingIssue(string key, ReadingIssue issue) 
        {
            if (!_ReadingIssues.ContainsKey(key))
                _ReadingIssues.Add(key, issue);
        }
        /// <summary>
        /// Quotes value as an XPath literal, using single quotes, else double quotes, else
        /// concat(): it's "x" becomes concat('it',"'",'s "x"').
        /// </summary>
        private static string XPathLiteral(string value)
        {
            if (!value.Contains("'"))
                return "'" + value + "'";
            if (!value.Contains("\""))
                return "\"" + value + "\"";
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }
        /// <summary>
        /// Parses the resx three ways: XDocument for the Compact Framework check and raw .Type
        /// strings, XmlDocument for metadata names and font text, and ResXResourceReader for the
        /// values. The stream must be seekable because it is rewound after each load. File
        /// references, when _SkipReferencedResources is set, and entries whose value comes back
        /// null are left out of resourceData.
        /// </summary>
        private void ScanResXStream(Stream source, Dictionary<string, object> resourceData)
        {
            XmlDocument x = null;
            List<string> vstudioResourceNames = null;
            // Loaded outside the try, so malformed XML throws to the caller; the load leaves the
            // stream positioned past the start, hence the rewinds below.
            XDocument xdoc = XDocument.Load(source, LoadOptions.PreserveWhitespace);
            try
            {
                // Keep copy of XML in case we need to check font info (resxs from previous 
                // versions will miss the charset at start of font string)
                x = new XmlDocument();
                // A null resolver keeps the XmlDocument from fetching external DTDs or entities.
                x.XmlResolver = null;
                source.Seek(0, System.IO.SeekOrigin.Begin);
                x.Load(source);

                // Names of <metadata> entries are collected so the loop skips data entries that
                // share one of those names.
                XmlNodeList vstudioMetaData = x.SelectNodes("/child::root/child::metadata/@name");
                
                if(vstudioMetaData != null)
                {
                    vstudioResourceNames = new List<string>();
                    foreach (XmlNode node in vstudioMetaData)
                        vstudioResourceNames.Add(node.InnerText);
                }
            }
            catch { }


            // Rewinds again, even when the XmlDocument step failed, so ResXResourceReader starts
            // at the beginning.
            source.Seek(0, System.IO.SeekOrigin.Begin);
            string desiredTypeName = null;
            ResXResourceReader _reader = null;
            // Saved here and restored in finally, because the loop below switches to the resx's
            // own folder.
            string OldDir = Environment.CurrentDirectory;
            try
            {
                if (xdoc.Document != null)
                {
                    string data = xdoc.Document.ToString();
                    // Compact Framework 1.1 files are recognised by both markers in the serialized
                    // text; returning here leaves resourceData empty.
                    if (data.Contains(", Version=7.0.5000.0, ") && data.Contains(", System.CF."))
                    {
                        TelneRo.ReflectionHelper.GlobalParseData.Singleton().AppTools.WriteLog("Compact Framework 1.1 resx files are not supported", Pass.AddIn.Core.ATLogType.Error);
                        // we have to bailout now as trying to continue fails in a very bad way later on
                        return;
                    }
                }
                // The resolver's _ReadingIssue is cleared before each value and read after it;
                // when no value was produced, any name left there becomes a MissingType issue.
                QUAROVIOTypeResolver resolver = new QUAROVIOTypeResolver(ref desiredTypeName);

                _reader = new ResXResourceReader(source, resolver);

                // Yields ResXDataNode objects, so FileRef, Comment and the deferred GetValue are
                // available per entry.
                _reader.UseResXDataNodes = true;
                if (_BasePath != null)
                    _reader.BasePath = _BasePath;
                
                // Changing the current directory lets referenced files such as images be read in
                IDictionaryEnumerator de = null;
                Environment.CurrentDirectory = Path.GetDirectoryName(_FilePath);
                de = _reader.GetEnumerator();
                while (de.MoveNext())
                {
                    ResXDataNode node = (ResXDataNode)de.Value;
                    if (node.FileRef != null && _SkipReferencedResources)
                    {
                        continue;
                    }
                    if (vstudioResourceNames != null && vstudioResourceNames.Contains(node.Name))
                        continue;

                    // Get the Name field and its associated value and save them. Also save the 
                    // file type in the node if appropriate.
                    object o = null;
                    resolver._ReadingIssue = null;
                    // Conversion failures are swallowed and leave o null, which excludes the entry
                    // from resourceData.
                    try
                    {
                        o = node.GetValue(resolver);
                    }
                    catch
                    {
                    }
                    desiredTypeName = resolver._ReadingIssue;
                    if ((o == null) && (desiredTypeName != null))
                    {
                        AddReadingIssue((string)de.Key, new ReadingIssue(ReadingIssueType.MissingType, desiredTypeName));
                    }

                    if (o != null)
                    {
                        if (string.IsNullOrEmpty(node.Comment) == false)
                        {
                            AddReadingIssue((string)de.Key, new ReadingIssue(ReadingIssueType.Comment, node.Comment));
                        }

                        if (x != null)
                        {

                            // Matches any element whose name attribute equals the key;
                            // XPathLiteral keeps quotes in keys from breaking the query, and
                            // SelectSingleNode takes the first match in document order.
                            string xpath = "/descendant::*[@name=" + XPathLiteral(Convert.ToString(de.Key)) + "]/value";
                            if (o.GetType().AssemblyQualifiedName.StartsWith("System.Drawing.Font, "))
                            {
                                XmlNode xmlNode = x.SelectSingleNode(xpath);
                                if ((xmlNode != null) && (xmlNode.InnerText != null))
                                {
                                    // The stored text up to and including its first comma ("Arial,
                                    // 9pt" gives "Arial,") must appear in the resolved Font's
                                    // ToString(); when the requested family name is absent, the
                                    // original text is kept as a MissingFont issue.
                                    int idx = xmlNode.InnerText.IndexOf(',');
                                    if (idx > 0)
                                    {
                                        if (o.ToString().Contains(xmlNode.InnerText.Substring(0, idx + 1)) == false)
                                        {
                                            AddReadingIssue((string)de.Key, new ReadingIssue(ReadingIssueType.MissingFont, xmlNode.InnerText));
                                        }
                                    }
                                }
                            }
                        }
                        if (xdoc != null)
                        {
                            string enumeratorKey = de.Key as string;
                            // For >>name.Type entries, the raw <value> text from the XML replaces
                            // the resolved object, so the type string is kept exactly as written.
                            if (enumeratorKey != null && enumeratorKey.StartsWith(">>") && enumeratorKey.EndsWith(".Type"))
                            {
                                XElement root = xdoc.Root;
                                if (root != null)
                                {
                                    // Only direct <data> children of the root are searched here,
                                    // unlike the descendant XPath above; the first match wins.
                                    XElement xResource = (from x1 in xdoc.Root.Elements("data")
                                                          where (string)x1.Attribute("name") == enumeratorKey
                                                          select x1).FirstOrDefault();
                                    if (xResource != null)
                                    {
                                        XElement valueElement = xResource.Element("value");
                                        if (valueElement != null)
                                        {
                                            o = valueElement.Value;
                                        }
                                    }
                                }
                            }
                        }
                        // Keys are stored through ToString, and Dictionary.Add throws if the key
                        // is already present.
                        resourceData.Add(de.Key.ToString(), o);
                        
                    }
                }
            }
            finally
            {
                // Runs after an early return or exception too, so the reader is closed and the
                // directory restored on every path.
                if (_reader != null)
                    _reader.Close();
                Environment.CurrentDirectory = OldDir;
            }

        }
    }
}
