using System.Windows.Forms;

namespace DrameLio.Forms
{
    /// <summary>
    /// Shown on the right of the setup while no language pair or option node is selected.
    /// </summary>
    public class DefaultSubForm : BaseSubForm
    {
        public DefaultSubForm()
        {
            Label label = new Label();
            label.Location = new System.Drawing.Point(12, 12);
            label.AutoSize = true;
            label.Text = "Add a file-based or server-based translation memory with the toolbar, or select a language pair.";
            Controls.Add(label);
        }
    }
}
