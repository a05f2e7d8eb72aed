namespace VelnoBex.Data
{
    /// <summary>
    /// Define the TM internal constants.
    /// </summary>
    public class TMConstants
    {
        /// <summary>
        /// Upper bounds on result counts for glossary and project searches.
        /// </summary>
        public const int GlossarySearchMaxCount = 20;
        public const int ProjectSearchMaxCount = 100;

        private TMConstants()
        {
        }
    }
}
