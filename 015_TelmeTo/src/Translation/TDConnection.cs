using Com.Garsavel.Webservices.Client.Linguistic;
using Com.Garsavel.Webservices.Client.Td;
using TelmeTo.Data;

namespace TelmeTo.Translation
{
    /// <summary>
    /// Contains a connection to a termbase and the server languages it is asked in
    /// </summary>
    public class TDConnection
    {
        public WSTd TD { get; set; }

        public WSLanguage SrcLang { get; set; }

        public WSLanguage TrgLang { get; set; }

        /// <summary>
        /// Lookup and update flags come from here.
        /// </summary>
        public TDSettings Settings { get; set; }

        /// <summary>
        /// Cleared when a call on this termbase throws, excluding it until the list is rebuilt.
        /// </summary>
        public bool Active { get; set; }
    }
}
