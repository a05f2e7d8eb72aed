// Stand-in for the host's managed API: the data objects the host and an add-in pass each other.
// Classes without members are named by the framework's signatures and carry nothing any part
// reads or writes yet.
using System.Collections.Generic;

namespace Pass.AddIn.Core
{
    /// <summary>What a parser tells the host about the files it takes.</summary>
    public class CPAICustomParserData : CPAIWrapperBase
    {
        /// <summary>The extensions, without dot, separated by ';'.</summary>
        public string FileExt { get; set; }
        public string FileDesc { get; set; }
        /// <summary>ParserFlags.</summary>
        public int Flags { get; set; }
    }

    /// <summary>The definitions of custom properties the host asks an add-in for, by index.</summary>
    public class CPAIPropertyDefinitions : CPAIWrapperBase
    {
        private readonly Dictionary<int, PropertyTypeDefinitions> _types = new Dictionary<int, PropertyTypeDefinitions>();
        private readonly Dictionary<int, string> _prompts = new Dictionary<int, string>();
        private readonly Dictionary<int, int> _flags = new Dictionary<int, int>();

        public void SetType(int index, PropertyTypeDefinitions type)
        {
            _types[index] = type;
        }

        public void SetPrompt(int index, string prompt)
        {
            _prompts[index] = prompt;
        }

        public void SetFlags(int index, int flags)
        {
            _flags[index] = flags;
        }

        public void SetFlags(int index, uint flags)
        {
            _flags[index] = (int)flags;
        }

        /// <summary>Host side: whether the add-in defined the property at index.</summary>
        public bool IsDefined(int index)
        {
            return _types.ContainsKey(index) || _prompts.ContainsKey(index) || _flags.ContainsKey(index);
        }

        /// <summary>Host side.</summary>
        public PropertyTypeDefinitions GetType(int index)
        {
            PropertyTypeDefinitions type;
            return _types.TryGetValue(index, out type) ? type : PropertyTypeDefinitions.Text;
        }

        /// <summary>Host side.</summary>
        public string GetPrompt(int index)
        {
            string prompt;
            return _prompts.TryGetValue(index, out prompt) ? prompt : null;
        }

        /// <summary>Host side.</summary>
        public int GetFlags(int index)
        {
            int flags;
            return _flags.TryGetValue(index, out flags) ? flags : 0;
        }
    }


    /// <summary>A view of a resource an add-in offers the host.</summary>
    public class CPAIResourceDisplay : CPAIWrapperBase
    {
        public string Name { get; set; }
        public string Ident { get; set; }
        public int ID { get; set; }
        public ResourceDisplayType Type { get; set; }
        public ResourceDisplayFlags Flags { get; set; }
    }

    /// <summary>A block of data the parser and the host pass each other (an embedded file).</summary>
    public class CPAIResData : CPAIWrapperBase
    {
        private byte[] _data;

        /// <summary>Host side: a block holding the first length bytes of data.</summary>
        public CPAIResData(byte[] data, int length)
        {
            _data = new byte[length];
            System.Array.Copy(data, _data, length);
            AttachToHost();
        }

        public byte[] GetMem()
        {
            return _data;
        }

        /// <summary>Host side: releases the block.</summary>
        public void Release()
        {
            _data = null;
        }

        /// <summary>Writes the block to path; an empty path becomes a new temporary file.</summary>
        public void WriteToFile(ref string path)
        {
            if (string.IsNullOrEmpty(path))
                path = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllBytes(path, _data);
        }

        public void ReadFromFile(string path)
        {
            _data = System.IO.File.ReadAllBytes(path);
        }
    }

    public class CPAICCInfo : CPAIWrapperBase { }

    /// <summary>The host's token check run: its options and the errors the add-ins report.</summary>
    public class CPAITokenCheck : CPAIWrapperBase
    {
        private readonly List<KeyValuePair<CPAIToken, string>> _errors = new List<KeyValuePair<CPAIToken, string>>();

        /// <summary>Whether the host's check option is switched on: the stand-in host runs every
        /// check.</summary>
        public void GetOption(int option, ref bool value)
        {
            value = true;
        }

        public void ErrorOutput(CPAIToken token, string message)
        {
            lock (_errors)
            {
                _errors.Add(new KeyValuePair<CPAIToken, string>(token, message));
            }
        }

        /// <summary>Host side: the errors reported, in order.</summary>
        public List<KeyValuePair<CPAIToken, string>> Errors
        {
            get { return _errors; }
        }
    }
    /// <summary>What an add-in's tool is (GetToolInfo).</summary>
    public class CPAIToolInfo : CPAIWrapperBase
    {
        public ToolTypes Type { get; set; }
    }

    public class CPAITagging : CPAIWrapperBase { }

    public class CPAIOptimizeLayout : CPAIWrapperBase { }

    /// <summary>What an export target tells the host about the exports it takes
    /// (ToolGetExportTargetData).</summary>
    public class CPAIExportTargetData : CPAIWrapperBase
    {
        public ExpImpFlags Flags { get; set; }
        public enmMultiFileMode MultiFileMode { get; set; }
        /// <summary>The export format the target takes.</summary>
        public string TargetInfo { get; set; }
        /// <summary>The name the host shows for the target.</summary>
        public string TargetName { get; set; }
    }

    /// <summary>One file of an export or bundle synchronization the host hands an export target.</summary>
    public class CPAIExportTargetFile : CPAIWrapperBase
    {
        /// <summary>Which way the file goes and with whom.</summary>
        public SyncBundleMode Mode { get; set; }
        /// <summary>The local file: written by the host for an upload, written by the target for a
        /// download.</summary>
        public string Path { get; set; }
        public int LangID { get; set; }
        /// <summary>The export the file belongs to; the files of one export share it.</summary>
        public int ExportID { get; set; }
        /// <summary>The part of a split bundle.</summary>
        public string SplitID { get; set; }
        /// <summary>What the target noted on the file the last time (kept by the host).</summary>
        public string ExportInfo { get; set; }
    }

    public class CExpImpData : CPAIWrapperBase { }

    public class CPAIImport : CPAIWrapperBase { }


    public class CPAIExportOptions : CPAIWrapperBase { }

    public class CPAIExtProject : CPAIWrapperBase { }

    public class CPAITokenSegments : CPAIWrapperBase { }

    public class CPAISpellCheckData : CPAIWrapperBase { }

    public class CPAISpellCheckResult : CPAIWrapperBase { }

    /// <summary>The languages and code pages of a list (a file's source and target side).</summary>
    /// <summary>The languages of the list (source or translation) a resource belongs to.</summary>
    public class CPAIListInfo : CPAIWrapperBase
    {
        public int Lang1 { get; set; }
        public int Lang2 { get; set; }
        public int CodePage1 { get; set; }
        public int CodePage2 { get; set; }
    }

    /// <summary>The host's result codes.</summary>
    public static class ErrorCodes
    {
        public const int PA_OK = 0;
    }
}
