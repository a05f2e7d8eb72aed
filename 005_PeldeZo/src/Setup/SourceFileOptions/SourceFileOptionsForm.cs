/*
 * Dialog that edits one SourceOptions object in place. The checkbox starts from IsDiscardMetadata,
 * and only the OK click writes it back, so Cancel leaves the options as they were.
 */
using System;
using System.Windows.Forms;

namespace PeldeZo.Setup.SourceFileOptions {
    public partial class SourceFileOptionsForm : Form {
        private SourceOptions _sourceOptions;

        internal SourceFileOptionsForm(SourceOptions sourceOptions) {
            _sourceOptions = sourceOptions;

            InitializeComponent();
            cbDiscardMetadata.Checked = _sourceOptions.IsDiscardMetadata;
        }

        private void btnOk_Click(object sender, EventArgs e) {
            _sourceOptions.IsDiscardMetadata = cbDiscardMetadata.Checked;
        }
    }
}
