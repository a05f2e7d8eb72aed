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
    }

    public class CPAIInit : CPAIWrapperBase
    {
        public string Ident { get; set; }
        public string Name { get; set; }
        public string InfoText { get; set; }
        public string ReferFile { get; set; }
        public AddinType Type { get; set; }
        /// <summary>Set by the host while it only registers the add-in (no job follows).</summary>
        public bool IsRegistration { get; set; }
        public enmPAIStyle Style { get; set; }
    }
}
