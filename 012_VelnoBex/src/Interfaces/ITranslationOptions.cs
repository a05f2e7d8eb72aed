/*
 * Four bool switches choosing glossary and project sources, plus a reset of the project options.
 */
namespace VelnoBex.Interfaces
{
    public interface ITranslationOptions
    {
        bool CommonGlossaries { get; set; }
        bool ProjectGlossaries { get; set; }
        bool CurrentProject { get; set; }
        bool OtherProjects { get; set; }

        void ResetProjectOptions();
    }
}
