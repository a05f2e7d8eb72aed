// Stand-in for the host's managed API: one source file of a project while a parser works on it.
// HandleResource registers (or finds) a resource; the parser then fills its tokens.
using System.Collections.Generic;

namespace Pass.AddIn.Core
{
    public class CPAICustomFile : CPAIWrapperBase
    {
        private readonly List<CPAIResource> _resources = new List<CPAIResource>();

        public CPAICustomFile()
        {
        }

        /// <summary>Host side: the file sourceFile of project, handled with action.</summary>
        public CPAICustomFile(CPAIProject project, string sourceFile, enmParsingTypes action)
        {
            Project = project;
            SourceFile = sourceFile;
            Action = action;
            TargetPathRule = -1;
            AttachToHost();
        }

        /// <summary>Host side.</summary>
        public CPAIProject Project { get; private set; }
        /// <summary>Host side.</summary>
        public string SourceFile { get; private set; }
        /// <summary>Host side: the file the parser writes on Generate.</summary>
        public string TargetFile { get; set; }
        /// <summary>Host side.</summary>
        public enmParsingTypes Action { get; private set; }
        /// <summary>Host side: the rule the parser suggested, -1 for none.</summary>
        public int TargetPathRule { get; private set; }

        /// <summary>Host side: the resources the parser registered.</summary>
        public List<CPAIResource> Resources
        {
            get { return _resources; }
        }

        public CPAIResource HandleResource(object type, object name, int lang, int flags)
        {
            string typeText = type == null ? "" : type.ToString();
            string nameText = name == null ? "" : name.ToString();
            foreach (CPAIResource existing in _resources)
            {
                if (existing.Type == typeText && existing.Name == nameText)
                    return existing;
            }
            CPAIResource resource = new CPAIResource(this, typeText, nameText, lang);
            _resources.Add(resource);
            return resource;
        }

        public object GetProperty(CustFileProperty property, PropSelectionType selection)
        {
            switch (property)
            {
                case CustFileProperty.SourceFile:
                    return SourceFile;
                case CustFileProperty.TargetFile:
                    return TargetFile;
                case CustFileProperty.SourceLang:
                    return Project.SourceLang;
                case CustFileProperty.TargetLang:
                    return Project.TargetLang;
                case CustFileProperty.SourceCodePage:
                case CustFileProperty.TargetCodePage:
                    // The file's own code page (UTF-8); asked for a side (004's help project and
                    // word lists), the ANSI code page of that side's language, as the host's
                    // language setting gives it.
                    if (selection == PropSelectionType.Default)
                        return 65001;
                    return new System.Globalization.CultureInfo(property == CustFileProperty.SourceCodePage ? Project.SourceLang : Project.TargetLang).TextInfo.ANSICodePage;
            }
            return null;
        }

        /// <summary>A file option by name: the target side's value when the target is asked for; the
        /// target side's, else the source side's, when the first is; else the source side's.</summary>
        public object GetProperty(string name, PropSelectionType selection)
        {
            if (selection == PropSelectionType.First)
                return Project.GetFileOption(SourceFile, name, true) ?? Project.GetFileOption(SourceFile, name, false);
            return Project.GetFileOption(SourceFile, name, selection == PropSelectionType.Target);
        }

        public void SuggestTargetPathRule(int rule)
        {
            TargetPathRule = rule;
        }

        public void Log(ATLogType type, string text)
        {
            System.Console.Error.WriteLine(CPAIApplicationTools.LogTypeName(type) + ": " + text);
        }

        public bool IsAborted()
        {
            return false;
        }

        public CPAIResource HandleResource(object type, object name)
        {
            return HandleResource(type, name, 0, 0);
        }

        public CPAIProject GetProject()
        {
            return Project;
        }

        /// <summary>The file the parser writes on Generate.</summary>
        public string GetTargetFile()
        {
            return TargetFile;
        }

        public void SuggestTargetPathRule(enmCustomPathRule rule)
        {
            SuggestTargetPathRule((int)rule);
        }

        public void SuggestTargetPathRule(enmTargetPathRule rule)
        {
            SuggestTargetPathRule((int)rule);
        }
        /// <summary>The file's list: Lang1/CodePage1 the source side, Lang2/CodePage2 the target;
        /// target tells whether the list is the translated one (Generate).</summary>
        public CPAIListInfo GetListInfo(ref bool target)
        {
            target = TargetList || Action == enmParsingTypes.Generate;
            CPAIListInfo info = new CPAIListInfo();
            info.Lang1 = Project.SourceLang;
            info.Lang2 = Project.TargetLang;
            info.CodePage1 = 65001;
            info.CodePage2 = 65001;
            return info;
        }

        public CPAIResData CreateResData(byte[] data, int length, bool replace)
        {
            return new CPAIResData(data, length);
        }

        public void DestroyResData(CPAIResData data)
        {
            data.Release();
        }

        /// <summary>A file embedded in this one (an image, an XML file): the host keeps it as a
        /// resource of the file. The stand-in has no parser for embedded files, so the block keeps
        /// its data on Generate.</summary>
        public CPAIResource HandleInternalResource(object type, object name, CPAIResData data)
        {
            CPAIResource resource = HandleResource(type, name, 0, 0);
            resource.Data = data;
            return resource;
        }

        /// <summary>Host side: "AddIn:IDENT" of the parser that reads the file, else empty.</summary>
        public string Owner { get; set; } = "";

        /// <summary>Keeps a copy of the file at path under name for this source file (in the project folder).</summary>
        public void StoreResFile(string name, string path)
        {
            string kept = ResFilePath(name);
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(kept));
            System.IO.File.Copy(path, kept, true);
        }

        /// <summary>Host side: where the file stored under name for this source file is kept.</summary>
        public string ResFilePath(string name)
        {
            string key = SourceFile;
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                key = key.Replace(c, '_');
            return System.IO.Path.Combine(Project.Path, "ResFiles", key + "." + name);
        }

        public CPAIResource HandleInternalResourceG(object type, object name, CPAIResData data)
        {
            return HandleInternalResource(type, name, data);
        }
        /// <summary>Host side: the file's strings are read as the translation list (source text
        /// with translations), as the check command does.</summary>
        public bool TargetList { get; set; }
    }
}
