/*
 * Code-behind for the settings page view; the constructor only loads the XAML markup.
 */
using System.Windows.Controls;

namespace Garletor.TranslationStudio.Packaging.WorldServer.CustomWizardPages
{
    /// <summary>
    /// Interaction logic for WsSettingsWizardPageView.xaml
    /// </summary>
    public partial class WsSettingsWizardPageView : UserControl
    {
        public WsSettingsWizardPageView()
        {
            InitializeComponent();
        }
    }
}
