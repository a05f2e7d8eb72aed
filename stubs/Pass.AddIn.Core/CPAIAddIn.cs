// Stand-in for the host's managed API: the host's record of one add-in and what it fills in
// when the add-in initializes.
using System.IO;

namespace Pass.AddIn.Core
{
    public class CPAIAddIn : CPAIWrapperBase
    {
        private readonly string _dataFolder;

        /// <summary>Host side: an add-in whose data lives in dataFolder.</summary>
        public CPAIAddIn(string dataFolder)
        {
            _dataFolder = dataFolder;
            AttachToHost();
        }

        public string GetDataFolder()
        {
            Directory.CreateDirectory(_dataFolder);
            return _dataFolder;
        }

        /// <summary>Host side: the name the add-in's files go under (its data folder's name).</summary>
        public string FolderName
        {
            get { return Path.GetFileName(_dataFolder); }
        }
    }

    public class CPAIInit : CPAIWrapperBase
    {
        public string Ident { get; set; }
        public string Name { get; set; }
        public string InfoText { get; set; }
        public string ReferFile { get; set; }
        public AddinType Type { get; set; }
        public enmPAIStyle Style { get; set; }
        /// <summary>Whether the host only registers the add-in (reads its description) and won't use it.</summary>
        public bool IsRegistration { get; set; }
    }
}
