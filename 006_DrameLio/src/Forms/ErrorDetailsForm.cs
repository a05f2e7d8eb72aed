using System;
using System.Windows.Forms;

namespace DrameLio.Forms
{
    /// <summary>
    ///     Form for error details.
    /// </summary>
    public partial class ErrorDetailsForm : Form
    {
        /// <summary>
        ///     Exception for this error dialog.
        /// </summary>
        private Exception _exception;

        /// <summary>
        ///     Initializes a new instance of the ErrorDetailsForm class.
        /// </summary>
        /// <param name="exception">
        ///     Exception thrown by the error.
        /// </param>
        public ErrorDetailsForm(Exception exception)
        {
            InitializeComponent();
            _exception = exception;
        }

        /// <summary>
        ///     Add exception to tree item node.
        /// </summary>
        /// <param name="exception">
        ///     Exception to be put in tree items.
        /// </param>
        private void AddExceptionTreeNode(Exception exception)
        {
            // Each exception gets one root labelled with its message. Beneath it go the type, help
            // link, source and a branch holding the stack trace lines.
            var root = new TreeNode();
            root.Text = exception.Message;

            var exceptionType = new TreeNode();
            exceptionType.Text = "Type => " + exception.GetType();
            root.Nodes.Add(exceptionType);

            var helpLink = new TreeNode();
            helpLink.Text = "HelpLink => " + exception.HelpLink;
            root.Nodes.Add(helpLink);

            var source = new TreeNode();
            source.Text = "Source => " + exception.Source;
            root.Nodes.Add(source);

            var stacktrace = new TreeNode("Stacktrace");
            root.Nodes.Add(stacktrace);

            // The exception must have been thrown, since StackTrace is null otherwise and Split
            // would fail. Blank lines are dropped.
            string[] lines
                = exception.StackTrace.Split(
                    new[] {Environment.NewLine},
                    StringSplitOptions.RemoveEmptyEntries);

            foreach (var line in lines)
                stacktrace.Nodes.Add(new TreeNode(line));

            treeViewErrorDetails.Nodes.Add(root);
        }

        /// <summary>
        ///     Load the error details and put in the tree item node style.
        /// </summary>
        /// <param name="sender">
        ///     Object.
        /// </param>
        /// <param name="e">
        ///     EventArgs.
        /// </param>
        private void ErrorDetailsForm_Load(object sender, EventArgs e)
        {
            // Only the direct inner exception is added as a second root. Exceptions deeper in the
            // chain are not shown.
            AddExceptionTreeNode(_exception);

            if (_exception.InnerException != null)
                AddExceptionTreeNode(_exception.InnerException);
        }

        /// <summary>
        ///     Close this form after click on button.
        /// </summary>
        /// <param name="sender">
        ///     Object.
        /// </param>
        /// <param name="e">
        ///     EventArgs.
        /// </param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult already closes a modal form. The Close call also covers the
            // form being shown without ShowDialog.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
