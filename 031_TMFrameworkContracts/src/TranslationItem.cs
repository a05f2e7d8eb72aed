using System.Collections.Generic;

namespace TMFramework.Parser
{
    /// <summary>
    /// One entry a source file parser reads: its columns in file order, the source text first.
    /// </summary>
    public class TranslationItem
    {
        private readonly List<string> m_Strings = new List<string>();

        public List<string> Strings
        {
            get { return m_Strings; }
        }

        public void AddString(string str)
        {
            m_Strings.Add(str);
        }
    }
}
