// Stand-in for the host's managed API: a glossary of the host's settings (a common glossary) or of
// a project, with the index state its glossary translator reports.
namespace Pass.AddIn.Core
{
    public class CPAIGlossary : CPAIWrapperBase
    {
        /// <summary>The glossary file.</summary>
        public string Path { get; set; }
        public bool Enabled { get; set; }
        /// <summary>What the glossary is used for (flags).</summary>
        public TranslationType TransType { get; set; }
        public GlossaryContext Context { get; set; }
        public GlossaryState State { get; set; }
        public string StateMessage { get; set; }
    }
}
