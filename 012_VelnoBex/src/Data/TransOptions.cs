/*
 * Holds four flags that select which glossary and project sources an automatic translation may
 * use; all four start false. ResetProjectOptions clears the three project-related flags and leaves
 * CommonGlossaries as it was set.
 */
using VelnoBex.Interfaces;

namespace VelnoBex.Data
{
    /// <summary>
    /// Data struct used to define the context of the AutoTranslate.
    /// </summary>
    public class TransOptions : ITranslationOptions
    {
        private bool m_CommonGlossaries;
        private bool m_ProjectGlossaries;
        private bool m_CurrentProject;
        private bool m_OtherProjects;

        public TransOptions()
        {
        }

        public void ResetProjectOptions()
        {
            m_ProjectGlossaries = false;
            m_CurrentProject = false;
            m_OtherProjects = false;
        }

        #region ITranslationOptions Members

        public bool CommonGlossaries
        {
            get { return m_CommonGlossaries; }
            set { m_CommonGlossaries = value; }
        }

        public bool ProjectGlossaries
        {
            get { return m_ProjectGlossaries; }
            set { m_ProjectGlossaries = value; }
        }

        public bool CurrentProject
        {
            get { return m_CurrentProject; }
            set { m_CurrentProject = value; }
        }

        public bool OtherProjects
        {
            get { return m_OtherProjects; }
            set { m_OtherProjects = value; }
        }

        #endregion
    }
}
