/*
 * Reads a .NET assembly with Mono.Cecil and walks the embedded resources of its main module,
 * passing XAML strings, string tables and image or XML resources to a host-supplied custom file as
 * localizable resources and tokens. ParseFile is the entry point. It stores the action, custom
 * file and tools in fields that every helper reads later, so it must run before them. On REPLACE
 * it builds a satellite assembly named after the original plus ".resources" and tagged with the
 * target culture, fills it with translated resources and writes it to the destination file. Other
 * actions only report resources and tokens to the custom file.
 */
using System;
using System.IO;
using System.Resources;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using Mono.Cecil;

using Pass.AddIn.Core;  // references Pass.AddIn.Core.dll
using Pass.AddIn.Framework;
using TelneRo.ReflectionHelper;

namespace Pass.Silverlight
{
    /// <summary>
    /// The constructor is private and the static constructor creates Instance, so Instance is the
    /// only object. Its fields are shared by every caller and are overwritten by each ParseFile
    /// call.
    /// </summary>
    public class SilverlightAddIn
    {
        /// <summary>
        /// Resource type names passed to HandleResource, so the custom file can tell XAML resources
        /// from string tables.
        /// </summary>
        private const string XamlResourceType = "Silverlight.XAML";
        private const string StringTableResourceType = "StringTable.NET";

        /// <summary>
        /// A CPAIMessage action code stored by ParseFile. The helpers check it to decide whether to
        /// only register names (PREPARE_REPLACE), to report tokens (GET_ENG_FILES,
        /// GET_NO_ENG_FILES) or also to write translations back (REPLACE).
        /// </summary>
        private int _action;
        private CPAICustomFile _customFile;
        private CPAIApplicationTools _appTools;

        /// <summary>
        /// Created anew by each ParseFile call; GetFailedAssemblyList returns null until the first
        /// call.
        /// </summary>
        private XamlParser _parser;

        #region Static members
        public static SilverlightAddIn Instance
        {
            get;
            private set;
        }

        static SilverlightAddIn()
        {
            Instance = new SilverlightAddIn();
        }
        #endregion

        public string Name
        {
            get;
            private set;
        }

        public string FullName
        {
            get;
            private set;
        }

        /// <summary>
        /// Holds the version string of the assembly's mscorlib reference, or an empty string when
        /// it has none.
        /// </summary>
        public string DotNetFramework
        {
            get;
            private set;
        }

        private SilverlightAddIn()
        {
        }

        /// <summary>
        /// Relies on _appTools having been set by ParseFile.
        /// </summary>
        public void WriteLog(string message, ATLogType type)
        {
            _appTools.WriteLog(message, type);
        }

        /// <summary>
        /// When targetFileNonSilverlightAssemblies is given, every .resources table is written into
        /// that one file through a shared writer. Otherwise each table gets its own in-memory
        /// writer.
        /// </summary>
        public void ParseFile(string file, int action, CPAICustomFile customFile, CPAIApplicationTools appTools, string targetFileNonSilverlightAssemblies = null )
        {
            _action = action;
            _customFile = customFile;
            _appTools = appTools;

            AssemblyDefinition asmDef = AssemblyDefinition.ReadAssembly(file);
            Name = asmDef.Name.Name;
            FullName = asmDef.Name.FullName;
            DotNetFramework = GetFrameworkDependency(asmDef);

            // The last argument tells the parser whether it must produce rewritten XAML, which is
            // only needed on REPLACE.
            _parser = new XamlParser(asmDef, file, action == CPAIMessage.REPLACE);

            CultureInfo cult = null;
            if (action == CPAIMessage.REPLACE)
            {
                // We need the current language of this custom file
                bool bEnglish = true;
                // Lang2 of the list info is used as the LCID of the target language. If the
                // conversion fails, the error is logged and the whole parse ends before any
                // resource is read.
                CPAIListInfo li = customFile.GetListInfo(ref bEnglish);
                try
                {
                    cult = CultureInfoLcidConversion.ConvertLcidToCultureInfo(GlobalParseData.Singleton().AppTools, (int)li.Lang2, null);
                }
                catch (Exception ex)
                {
                    GlobalParseData.Singleton().AppTools.WriteLog(ex.Message + "\n" + ex.StackTrace, ATLogType.LOGERROR);
                    return;
                }
            }
            string targetFileName = null;
            AssemblyDefinition newAsm = null;
            ModuleDefinition mainModule = asmDef.MainModule;
            if (action == CPAIMessage.REPLACE)
            {
                targetFileName = customFile.GetProperty(CustFileProperty.DEST_FILE_NAME, PropSelectionType.DEFAULT).ToString();
                
                // Renames the loaded assembly's name object in place, e.g. "MyApp" becomes
                // "MyApp.resources", and then uses it for the new assembly. Version and public key
                // are copied, so the satellite matches the main assembly's identity except for its
                // culture.
                asmDef.Name.Name = asmDef.Name.Name + ".resources";
                newAsm = AssemblyDefinition.CreateAssembly(asmDef.Name, mainModule.Name, ModuleKind.Dll);
                newAsm.Name.Version = asmDef.Name.Version;
                newAsm.Name.Culture = cult.IetfLanguageTag;
                newAsm.Name.PublicKey = asmDef.Name.PublicKey;
                newAsm.Name.PublicKeyToken = asmDef.Name.PublicKeyToken;

                AssemblyNameReference mscorlib = new AssemblyNameReference("mscorlib", new System.Version("2.0.5.0"));
                mscorlib.Culture = "neutral"; // in fact it should be zero-length
                byte[] publicKeyToken = new byte[] { 0x7C, 0xEC, 0x85, 0xD7, 0xBE, 0xA7, 0x79, 0x8E };
                mscorlib.PublicKeyToken = publicKeyToken;
                newAsm.MainModule.AssemblyReferences.Add(mscorlib);
            }

            // Iterate over all resource. Parse XAML resources, return them
            // reencoded and add them to a new resource file on replace.
            // Externalize embedded resources (.bmp, .png, .ico) and return
            // new buffer for replace.
            // Every table writes into the one output file, when it is given, through one writer.
            ResourceWriter fileWriter = null;
            for (int i = 0; i < mainModule.Resources.Count; i++)
            {
                Resource resource = mainModule.Resources[i];
                EmbeddedResource embeddedResource = resource as EmbeddedResource;
                // Resources that are not embedded are skipped, so on REPLACE they are not carried
                // into the satellite.
                if (embeddedResource == null)
                {
                    continue;
                }
                MemoryStream ms = new MemoryStream(embeddedResource.GetResourceData());
                // ms2 collects the rewritten bytes for this resource and stays empty when nothing
                // is rewritten.
                MemoryStream ms2 = new MemoryStream();
                ResourceWriter resWriter = null;
                if (embeddedResource.Name.ToLower().EndsWith(".resources"))
                {
                    if (targetFileNonSilverlightAssemblies != null)
                    {
                        // The shared file writer is created on the first .resources table and
                        // reused for every later one.
                        resWriter = fileWriter ?? (fileWriter = new ResourceWriter(targetFileNonSilverlightAssemblies));
                    }
                    else
                    {
                        resWriter = new ResourceWriter(ms2);
                    }
                    ResourceReader resReader = new ResourceReader(ms);
                    ProcessResourceFile(embeddedResource, resReader, resWriter);
                }
                else
                {
                    // Other embedded resources are handled directly. PREPARE_REPLACE leaves them
                    // out entirely.
                    if (action != CPAIMessage.PREPARE_REPLACE)
                    {
                        byte[] newBuf;
                        HandleInternalResource(embeddedResource.Name, embeddedResource.GetResourceData(), out newBuf);
                        if (newBuf != null && action == CPAIMessage.REPLACE)
                        {
                            ms2 = new MemoryStream(newBuf);
                        }
                    }
                }

                // A per-resource writer is closed here so that ms2 holds the finished table before
                // ToArray below. The shared file writer stays open until after the loop.
                if( resWriter != null && resWriter != fileWriter )
                {
                    resWriter.Close();
                }

                if (action == CPAIMessage.REPLACE)
                {
                    EmbeddedResource resToAdd = embeddedResource;
                    // A resource counts as rewritten when a writer handled it or a new buffer came
                    // back. It is then added under the culture-specific name with the bytes from
                    // ms2. Otherwise the original resource object is added unchanged.
                    if (resWriter != null || ms2.Length > 0)
                    {
                        string targetResName = GetTargetResourceName(embeddedResource.Name, cult);
                        resToAdd = new EmbeddedResource(targetResName, embeddedResource.Attributes, ms2.ToArray());
                    }
                    if (newAsm != null)
                    {
                        newAsm.MainModule.Resources.Add(resToAdd);
                    }
                }
            }

            if (fileWriter != null)
            {
                // Closing the output file's writer after the last table writes and releases it.
                fileWriter.Close();
            }

            if (action == CPAIMessage.REPLACE)
            {
                // The satellite is written to the custom file's DEST_FILE_NAME property read
                // earlier.
                newAsm.Write(targetFileName);
            }
        }

        /// <summary>
        /// The search for ".resources" ignores case. A name without it, such as "logo.png", is
        /// returned unchanged.
        /// </summary>
        string GetTargetResourceName(string resName, CultureInfo lang)
        {
            // e.g. 'BracketAutocomplete.g.resources'
            int idx = resName.ToLower().LastIndexOf(".resources");
            if (idx > -1)
            {
                // e.g. 'BracketAutocomplete' + '.de-DE' + '.resources'
                return string.Format("{0}.{1}.resources", resName.Substring(0, idx), lang.IetfLanguageTag);
            }
            return resName;
        }

        /// <summary>
        /// Takes the segment between the last two dots as a language tag, e.g.
        /// "Strings.de-DE.resources" gives "de-DE", and returns its LCID. "Strings.resources" has
        /// only one dot, so dotPos2 is -1 and the result is 0. A name with no dot, or with its last
        /// dot at position 0, also gives 0.
        /// </summary>
        private int GetLanguageCode(string resourceName)
        {
            int dotPos = resourceName.LastIndexOf('.');
            if (dotPos < 1)
            {
                return 0;
            }

            int dotPos2 = resourceName.LastIndexOf('.', dotPos - 1);
            if (dotPos2 < 1)
            {
                return 0;
            }

            string langPart = resourceName.Substring(dotPos2 + 1, dotPos - dotPos2 - 1);    // e.g. 'de-DE'
            // A segment such as "Strings" (length 7, third character 'r') is rejected without any
            // conversion. A segment that passes the check but is not a known culture gives 0
            // through the catch.
            if (langPart.Length == 2 || (langPart.Length > 2 && langPart[2] == '-'))        // 2-letter language id
            {
                CultureInfo lang;
                try
                {
                    lang = CultureInfoLcidConversion.ConvertLcidToCultureInfo(langPart);
                }
                catch
                {
                    // language could not been found
                    return 0;
                }

                return lang.LCID;
            }

            return 0;
        }

        /// <summary>
        /// The language id is derived from the name only for PREPARE_REPLACE and GET_NO_ENG_FILES;
        /// other actions pass 0. The table is first tried as XAML. Only if no XAML entry was
        /// handled is it treated as a string table, which enumerates the same reader again.
        /// </summary>
        private void ProcessResourceFile(EmbeddedResource embeddedResource,
                                         ResourceReader resourceReader,
                                         ResourceWriter resourceWriter)
        {
            int langId = 0;
            if (_action == CPAIMessage.PREPARE_REPLACE ||
                _action == CPAIMessage.GET_NO_ENG_FILES)
            {
                langId = GetLanguageCode(embeddedResource.Name);
            }

            bool bOk = false;
            bOk = ProcessXamlResource(resourceReader, resourceWriter, _customFile, langId);
            if (!bOk)
            {
                bOk = ProcessStringTable(embeddedResource.Name, resourceReader, resourceWriter, _customFile, langId);
            }
        }

        /// <summary>
        /// The extension is compared in lower case and accepts the same four extensions as the
        /// switch in HandleInternalResource.
        /// </summary>
        private bool IsInternalResource(string resName)
        {
            int lastDot = resName.LastIndexOf(".");
            if (lastDot < 0)
            {
                return false;
            }
            string ext = resName.Substring(lastDot + 1, resName.Length - lastDot - 1).ToLower();
            if (ext.Equals("bmp") || ext.Equals("ico") || ext.Equals("png") || ext.Equals("xml"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true once at least one .xaml entry was registered, or parsed without an
        /// exception. Image and XML entries never set it, so a table holding only those falls
        /// through to ProcessStringTable.
        /// </summary>
        private bool ProcessXamlResource(ResourceReader resourceReader,
                                         ResourceWriter resourceWriter,
                                         CPAICustomFile customFile,
                                         int langId)
        {
            IDictionaryEnumerator col = resourceReader.GetEnumerator();
            bool bOk = false;
            while (col.MoveNext())
            {
                string key = col.Key.ToString();
                Stream value = col.Value as Stream;

                if (key.ToLower().EndsWith(".xaml"))
                {
                    // PREPARE_REPLACE only registers the XAML name with the custom file and does
                    // not parse it.
                    if (_action == CPAIMessage.PREPARE_REPLACE)
                    {
                        customFile.HandleResource(XamlResourceType, key, langId, 0);
                        bOk = true;
                    }
                    else if (_action == CPAIMessage.GET_ENG_FILES ||
                             _action == CPAIMessage.REPLACE ||
                             _action == CPAIMessage.GET_NO_ENG_FILES)
                    {
                        try
                        {
                            XamlResource res = new XamlResource(key, value);
                            Stream mem = HandleXamlResource(res, customFile, langId);
                            if (mem != null)
                            {
                                // app.xaml is parsed and its tokens are reported, but it is not
                                // written back. The continue also skips setting bOk for this
                                // entry.
                                if (key.ToLower().Equals("app.xaml"))
                                {
                                    continue;
                                }
                                resourceWriter.AddResource(key, mem);
                            }
                            bOk = true;
                        }
                        catch (Exception ex)
                        {
                            // An entry that fails to parse is logged and skipped, and the loop
                            // goes on with the next entry. The inner exception's message is
                            // preferred when there is one.
                            string msg = string.Format("An error occurred while parsing '{0}'", key);

                            WriteLog(msg, ATLogType.LOGERROR);
                            Exception inner = ex.InnerException;
                            if (inner != null)
                            {
                                GlobalParseData.Singleton().ParseInfos.AddExceptionLogEntry(inner.Message, key, "ProcessXamlResource");
                            }
                            else
                            {
                                GlobalParseData.Singleton().ParseInfos.AddExceptionLogEntry(ex, key, "ProcessXamlResource");
                            }
                        }
                    }
                }
                else if (value != null && IsInternalResource(key))
                {
                    byte[] newBuf;
                    // The whole stream is read with one Read call into a buffer sized from its
                    // Length.
                    byte[] buf = new byte[value.Length];
                    value.Read(buf, 0, (int) value.Length);
                    HandleInternalResource(key, buf, out newBuf);
                    if (newBuf != null)
                    {
                        MemoryStream ms = new MemoryStream(newBuf);
                        resourceWriter.AddResource(key, ms);
                    }
                }
            }

            return bOk;
        }

        /// <summary>
        /// Strips the language segment, e.g. "Strings.de-DE.resources" becomes "Strings.resources".
        /// Names without a recognised language code are returned unchanged. The part after the tag
        /// is always replaced by "resources".
        /// </summary>
        private string RemoveLangPartFromName(string resname)
        {
            int lang = GetLanguageCode(resname);
            if (lang == 0)
            {
                return resname;
            }
            CultureInfo cult;
            try
            {
                cult = CultureInfoLcidConversion.ConvertLcidToCultureInfo(GlobalParseData.Singleton().AppTools, lang, null);
            }
            catch (Exception ex)
            {
                GlobalParseData.Singleton().AppTools.WriteLog(ex.Message + "\n" + ex.StackTrace, ATLogType.LOGERROR);
                return resname;
            }
            // The IETF tag is found whatever its case. A tag spelled otherwise (zh-CHS for zh-Hans)
            // gives -1, and only "resources" is left.
            int i = resname.LastIndexOf("." + cult.IetfLanguageTag + ".", StringComparison.OrdinalIgnoreCase);

            return string.Format("{0}resources", resname.Substring(0, i + 1));
        }

        private bool ProcessStringTable(string resourceName,
                                        ResourceReader resourceReader,
                                        ResourceWriter resourceWriter,
                                        CPAICustomFile customFile,
                                        int langId)
        {
            // For GET_NO_ENG_FILES the language is removed from the name, so the table is reported
            // under its neutral name.
            if (_action == CPAIMessage.GET_NO_ENG_FILES)
            {
                resourceName = RemoveLangPartFromName(resourceName);
            }

            // The resource is registered before the entries are checked, so a table later
            // abandoned as non-string has still been registered.
            CPAIResource resource = customFile.HandleResource(StringTableResourceType, resourceName, langId, 0);

            if ( _action == CPAIMessage.PREPARE_REPLACE)
            {
                return true;
            }

            IDictionaryEnumerator iEnum = resourceReader.GetEnumerator();
            List<string> keyList = new List<string>();
            List<string> valueList = new List<string>();
            while (iEnum.MoveNext())
            {
                // A single non-string key or value abandons the whole table and returns false.
                // Nothing has been written at this point, because writing starts only after all
                // entries are collected.
                if (!(iEnum.Value is string) || !(iEnum.Key is string))
                {
                    // Don't know how to handle this type of resource. Therefore simple skip this whole
                    // string table
                    return false;
                }

                keyList.Add(iEnum.Key as string);
                valueList.Add(iEnum.Value as string);
            }
            // Token index i follows the reader's entry order. On REPLACE the translated text
            // (PROP_R2C) is written under the original key.
            for (int i = 0; i < keyList.Count; i++)
            {
                CPAIToken tok = resource.GetToken(i, true);
                tok.SetProperty(enmTokenProperties.TOK_PROP_UID, keyList[i]);
                tok.SetProperty(enmTokenProperties.TOK_PROP_SOURCE, valueList[i]);
                resource.HandleToken();

                if (_action == CPAIMessage.REPLACE)
                {
                    string s = tok.GetProperty(enmTokenProperties.TOK_PROP_SOURCE, PropSelectionType.PROP_R2C) as string;
                    resourceWriter.AddResource(keyList[i], s);
                }
            }
            return true;
        }

        // Returns translated XAML resource on REPLACE
        private Stream HandleXamlResource(XamlResource xamlResource, CPAICustomFile cf, int langId)
        {
            Stream mem = null;
            CPAIResource resource = cf.HandleResource(XamlResourceType, xamlResource.ResourceName, langId, 0);
            int tokCount = 0;

            ParseStringHandler psh = delegate(string uid, ParseStringInfo info)
                {
                    string s = null;
                    CPAIToken tok = resource.GetToken(tokCount++, true);
                    tok.SetProperty(enmTokenProperties.TOK_PROP_UID, string.Format("{0}.{1}", uid, info.PropertyName));
                    tok.SetProperty(enmTokenProperties.TOK_PROP_SOURCE, info.Data);
                    resource.HandleToken();

                    if (_action == CPAIMessage.REPLACE)
                    {
                        // Have to return new string for co-typed objects
                        s = tok.GetProperty(enmTokenProperties.TOK_PROP_SOURCE, PropSelectionType.PROP_R2C) as string;
                    }
                    return s;
                };

            mem = _parser.ParseResource(xamlResource, psh);

            return mem;
        }

        // Returns new resource stream on replace
        private void HandleInternalResource(string resName, byte[] data, out byte[] translatedData)
        {
            translatedData = null;
            int lastDot = resName.LastIndexOf(".");
            if (lastDot < 0)
            {
                return;
            }
            string ext = resName.Substring(lastDot + 1, resName.Length - lastDot - 1);
            CPAIResData dataBlock = null;
            bool bReplace = _action == CPAIMessage.REPLACE;
            switch (ext.ToLower())
            {
                case "xml":
                case "bmp":
                case "ico":
                case "png":
                    dataBlock = _customFile.CreateResData(data, data.Length, bReplace );
                    _customFile.HandleInternalResource(ext.ToUpper(), resName, dataBlock);
                    break;
            }

            // The translated buffer is taken before the block is destroyed below, so it no longer
            // depends on the block.
            if (_action == CPAIMessage.REPLACE && dataBlock != null)
            {
                translatedData = dataBlock.GetMem();
            }

            if (dataBlock != null)
            {
                _customFile.DestroyResData(dataBlock);
            }
        }

        private string GetFrameworkDependency(AssemblyDefinition ass)
        {
            string framework = string.Empty;
            for (int i = 0; i < ass.MainModule.AssemblyReferences.Count; i++)
            {
                if (ass.MainModule.AssemblyReferences[i].Name.ToLower().Equals("mscorlib"))
                {
                    framework = ass.MainModule.AssemblyReferences[i].Version.ToString();
                    return framework;
                }
            }
            return framework;
        }

        /// <summary>
        /// Returns null before any ParseFile call, since _parser is only set there.
        /// </summary>
        public Dictionary<string, bool> GetFailedAssemblyList()
        {
            if (_parser != null)
            {
                return _parser.GetFailedAssemblyList();
            }
            return null;
        }
    }
}
