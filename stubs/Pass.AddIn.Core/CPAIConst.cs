// Stand-in for the host's managed API: the result codes a component's calls give the host.
namespace Pass.AddIn.Core
{
    public static class CPAIConst
    {
        /// <summary>Done.</summary>
        public const uint S_OK = 0;
        /// <summary>Not done, nothing broken: the host goes on (e.g. a request it cannot answer later).</summary>
        public const uint S_WARNING = 1;
    }
}
