/*
 * Declares an error message and a yes/no question that returns the chosen DialogResult.
 */
using System.Windows.Forms;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services
{
    public interface IMessageService
    {
        void ShowError(string text, string caption);
        DialogResult AskYesNoQuestion(string question);
    }
}
