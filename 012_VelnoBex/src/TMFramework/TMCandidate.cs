using TMFramework.Contracts;

namespace TMFramework.Data
{
    /// <summary>
    /// One string a memory found: its index in the source storage, its texts and how well it
    /// matched.
    /// </summary>
    public class TMCandidate : ITMCandidate
    {
        public int StringIndex { get; set; }
        public string SrcString { get; set; }
        public string TrgString { get; set; }
        public int MatchRate { get; set; }
    }
}
