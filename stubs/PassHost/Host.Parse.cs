// Stand-in for the desktop localization host: the parser commands list, parse and generate.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace PassHost
{
    public partial class Host
    {
        /// <summary>The code a parser answers a check with when it takes the file.</summary>
        public const uint ParserTakesFile = 0x800400AA;

        private static readonly Type[] ComponentTypes =
        {
            typeof(Parser), typeof(Translations), typeof(GlossaryTranslation), typeof(TokenCheck),
            typeof(Events), typeof(Tagging), typeof(CustomGUI), typeof(CustomResource),
            typeof(CustomProperties), typeof(ResourceDisplays), typeof(Tools), typeof(ExternalTools),
            typeof(ExportImport), typeof(Spelling), typeof(Segmentation),
        };

        public int List()
        {
            foreach (LoadedAddIn loaded in _addIns)
            {
                List<string> components = new List<string>();
                foreach (Type type in ComponentTypes)
                {
                    object component = typeof(AddInManager).GetMethod("RequestAddInComponent")
                        .MakeGenericMethod(type).Invoke(null, new object[] { loaded.Index });
                    if (component != null)
                        components.Add(type.Name);
                }
                _out.WriteLine("{0}: {1} [{2}] {3}", loaded.Index, loaded.Init.Name, loaded.Init.Ident, Path.GetFileName(loaded.AssemblyPath));
                if (!string.IsNullOrEmpty(loaded.Init.InfoText))
                    _out.WriteLine("   {0}", loaded.Init.InfoText);
                _out.WriteLine("   components: {0}", string.Join(", ", components.ToArray()));
            }
            return 0;
        }

        /// <summary>The parser whose extensions name the file, else the one whose check takes it.</summary>
        public KeyValuePair<LoadedAddIn, Parser> FindParser(string file)
        {
            string ext = Path.GetExtension(file).TrimStart('.');
            foreach (KeyValuePair<LoadedAddIn, Parser> entry in Components<Parser>())
            {
                CPAICustomParserData data = new CPAICustomParserData();
                entry.Value.GetCustomParserData(ref data);
                foreach (string candidate in (data.FileExt ?? "").Split(';', ','))
                {
                    if (string.Equals(candidate.Trim().TrimStart('*', '.'), ext, StringComparison.OrdinalIgnoreCase))
                        return entry;
                }
            }
            foreach (KeyValuePair<LoadedAddIn, Parser> entry in Components<Parser>())
            {
                if (!Implements(entry.Key, "ParseFile"))
                    continue;
                CPAICustomFile check = new CPAICustomFile(CurrentProject(), file, enmParsingTypes.Check);
                if (Call(entry.Key, "ParseFile", () => (uint)entry.Value.ParseFile(file, enmParsingTypes.Check, check)) == ParserTakesFile)
                    return entry;
            }
            throw new UsageException("no add-in parses " + file);
        }

        /// <summary>Scans file into the project; null when the parser failed (reported).</summary>
        public CPAICustomFile Scan(string file, KeyValuePair<LoadedAddIn, Parser> parser)
        {
            CPAICustomFile customFile = new CPAICustomFile(CurrentProject(), file, enmParsingTypes.Scan);
            customFile.Owner = "AddIn:" + parser.Key.Init.Ident;
            // the bridge hands the host the result as an int, an exception as its failure code
            long result = (int)Call(parser.Key, "ParseFile", () => (uint)parser.Value.ParseFile(file, enmParsingTypes.Scan, customFile));
            if (result != 0)
            {
                ReportFailure(parser.Key, result);
                return null;
            }
            CurrentProject().Files.Add(customFile);
            return customFile;
        }

        public int Parse(string file)
        {
            file = Path.GetFullPath(file);
            KeyValuePair<LoadedAddIn, Parser> parser = FindParser(file);
            CPAICustomFile customFile = Scan(file, parser);
            if (customFile == null)
                return 1;
            _out.WriteLine("file {0} ({1})", file, parser.Key.Init.Name);
            PrintResources(parser.Key, customFile);
            return 0;
        }

        public int Generate(string file, string target, string translations)
        {
            file = Path.GetFullPath(file);
            KeyValuePair<LoadedAddIn, Parser> parser = FindParser(file);
            CPAICustomFile scanned = Scan(file, parser);
            if (scanned == null)
                return 1;
            ReadTranslations(translations, CurrentProject().Translations);

            if (Directory.Exists(target))
                target = TargetPath(parser, scanned, Path.GetFullPath(target));
            CPAICustomFile customFile = new CPAICustomFile(CurrentProject(), file, enmParsingTypes.Generate);
            customFile.TargetFile = Path.GetFullPath(target);
            customFile.Owner = scanned.Owner;
            Directory.CreateDirectory(Path.GetDirectoryName(customFile.TargetFile));
            long result = (int)Call(parser.Key, "ParseFile", () => (uint)parser.Value.ParseFile(file, enmParsingTypes.Generate, customFile));
            if (result != 0)
            {
                ReportFailure(parser.Key, result);
                return 1;
            }
            int tokens = 0, translated = 0;
            foreach (CPAIResource resource in customFile.Resources)
            {
                foreach (CPAIToken token in resource.Tokens)
                {
                    tokens++;
                    if (token.Translation != null)
                        translated++;
                }
            }
            _out.WriteLine("wrote {0} ({1} of {2} tokens translated)", customFile.TargetFile, translated, tokens);
            return 0;
        }

        /// <summary>The target path in folder by the parser's suggested rule (rule 0 by default).</summary>
        private string TargetPath(KeyValuePair<LoadedAddIn, Parser> parser, CPAICustomFile scanned, string folder)
        {
            int rule = Math.Max(scanned.TargetPathRule, 0);
            string name = "", desc = "", path = "";
            if (parser.Value.GetTargetPathRule(rule, ref name, ref desc, ref path) != 0 || string.IsNullOrEmpty(path))
                return Path.Combine(folder, Path.GetFileName(scanned.SourceFile));
            path = path.Replace("|", "")
                .Replace("<SrcDir>", folder)
                .Replace("<SrcName>", Path.GetFileName(scanned.SourceFile))
                .Replace("<SrcTitle>", Path.GetFileNameWithoutExtension(scanned.SourceFile))
                .Replace("<LangRgnCode>", AppTools.GetLangCode(TargetLang, LanguageCodeTypes.LCCT_RFC3066));
            if (path.Contains("<QueryAddIn>"))
            {
                string query = string.Empty;
                parser.Value.QueryTargetPath(string.Empty, CurrentProject().Path, scanned.SourceFile, TargetLang, ref query);
                path = path.Replace("<QueryAddIn>", query);
            }
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>Reads a TSV of key TAB text; \n, \t and \\ in the text stand for themselves.</summary>
        public static void ReadTranslations(string tsv, Dictionary<string, string> translations)
        {
            foreach (string line in File.ReadAllLines(tsv, Encoding.UTF8))
            {
                int tab = line.IndexOf('\t');
                if (tab < 0)
                    continue;
                translations[line.Substring(0, tab)] = Unescape(line.Substring(tab + 1));
            }
        }

        private static string Unescape(string text)
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 1 < text.Length)
                {
                    char next = text[++i];
                    result.Append(next == 'n' ? '\n' : next == 't' ? '\t' : next);
                }
                else
                {
                    result.Append(text[i]);
                }
            }
            return result.ToString();
        }

        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\t", "\\t");
        }

        /// <summary>Prints the resources and tokens, the custom properties the add-in defines and
        /// its resource displays.</summary>
        private void PrintResources(LoadedAddIn loaded, CPAICustomFile customFile)
        {
            List<string> propertyNames = new List<string>();
            foreach (CPAIResource resource in customFile.Resources)
            {
                _out.WriteLine("resource {0} \"{1}\"", resource.Type, resource.Name);
                foreach (KeyValuePair<string, object> property in resource.Properties)
                    _out.WriteLine("  {0} = {1}", property.Key, Escape(property.Value));
                foreach (CPAIToken token in resource.Tokens)
                {
                    _out.WriteLine("  {0}\t{1}", token.Key, Escape(token.GetProperty(enmTokenProperties.Text, PropSelectionType.Source)));
                    object comment = token.GetProperty(enmTokenProperties.Comment);
                    if (comment != null)
                        _out.WriteLine("    comment: {0}", Escape(comment));
                    foreach (KeyValuePair<string, object> property in token.CustomProperties)
                    {
                        _out.WriteLine("    {0} = {1}", property.Key, Escape(property.Value));
                        if (!propertyNames.Contains(property.Key))
                            propertyNames.Add(property.Key);
                    }
                    foreach (KeyValuePair<enmTokenProperties, object> property in token.Properties)
                    {
                        if (property.Key != enmTokenProperties.ID && property.Key != enmTokenProperties.Text && property.Key != enmTokenProperties.Comment)
                            _out.WriteLine("    {0}: {1}", EnumNames.Of(property.Key), Escape(property.Value));
                    }
                }
            }

            CustomProperties customProperties = AddInManager.RequestAddInComponent<CustomProperties>(loaded.Index);
            if (customProperties != null && propertyNames.Count > 0)
            {
                CPAIPropertyDefinitions definitions = new CPAIPropertyDefinitions();
                customProperties.GetPropertyDefinitions(propertyNames.ToArray(), definitions);
                for (int i = 0; i < propertyNames.Count; i++)
                {
                    if (definitions.IsDefined(i))
                        _out.WriteLine("property {0}: prompt \"{1}\", type {2}, flags 0x{3:X}", propertyNames[i],
                            definitions.GetPrompt(i), (int)definitions.GetType(i), definitions.GetFlags(i));
                }
            }

            ResourceDisplays displays = AddInManager.RequestAddInComponent<ResourceDisplays>(loaded.Index);
            if (displays == null)
                return;
            foreach (CPAIResource resource in customFile.Resources)
            {
                List<CPAIResourceDisplay> list = new List<CPAIResourceDisplay>();
                displays.GetResourceDisplays(resource, ref list);
                foreach (CPAIResourceDisplay display in list)
                {
                    _out.WriteLine("display {0} {1} \"{2}\" of \"{3}\": type 0x{4:X}, flags 0x{5:X}", display.ID, display.Ident, display.Name, resource.Name, (int)display.Type, (int)display.Flags);
                    IPAINetStandardResourceInfo info = displays.GetStandardResourceInfo(resource, display.ID);
                    if (info == null)
                        continue;
                    string path = null;
                    bool temporary = false;
                    if (info.GetData(ref path, ref temporary) == 0 && path != null)
                        _out.WriteLine("  data {0}{1}", path, temporary ? " (temporary)" : "");
                    foreach (CPAIToken token in resource.Tokens)
                    {
                        int line = -1, col = -1, len = -1;
                        if (info.GetTokenTextPosition(token, ref line, ref col, ref len) == 0)
                            _out.WriteLine("  {0} at {1}:{2}, length {3}", token.Key, line, col, len);
                    }
                    info.Destroy();
                }
            }
        }
    }
}
