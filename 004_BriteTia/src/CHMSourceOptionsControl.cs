/*
 * Ties the CHM source options and their target defaults to the controls of this user control
 * through a PlDataExchange. The constructor registers each control with an options object and a
 * property name, then runs the exchange's SetData; the public GetData runs its GetData. The browse
 * button picks a help project file.
 */
using System;
using System.Windows.Forms;

using Pass.AddIn.Core;
using PassLib;

namespace BriteTia
{
	public partial class CHMSourceOptionsControl : UserControl
	{
	    private CPAIProject _Project;
	    private CHMSourceOptions _Options { get; set; }


	    private PlDataExchange		_Dx = new PlDataExchange();

		public CHMSourceOptionsControl(CPAIProject project, CHMSourceOptions options)
		{
		    _Project = project;
		    _Options = options;

			InitializeComponent();

			// Must come after InitializeComponent, which creates the controls; only the first
			// radio button of each pair is registered, since its partner in the same container
			// unchecks when it is checked.
			_Dx.AddItem(ctlMode0, _Options, "ProjectFileMode");
			_Dx.AddItem(edtProjectFile, _Options, "ProjectFile");
			_Dx.AddItem(ctlTarget0, _Options.TargetDefaults, "TargetFileMode");
			_Dx.AddItem(ctlCompileCHM, _Options.TargetDefaults, "IsCompileCHM");

			
			SetData();
		}

		private void SetData()
		{
			_Dx.SetData();
			UpdateControls();
		}

		public void GetData()
		{
			_Dx.GetData();
		}


		private void btnBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.CheckFileExists = true;
			dlg.Filter = String.Format("{0}|*.hhp|{1}|*.*",
				Strings.FilterHelpProjects, Strings.FilterAllFiles);
			string path = _Project.GetProperty(ProjectProperties.Path) as string;
			dlg.FileName = PlPath.MakeAbsolutePath(path, edtProjectFile.Text);
			if (dlg.ShowDialog() != DialogResult.OK)
				return;

			// The chosen file is stored relative to the project path, and the mode that uses it is
			// checked.
			edtProjectFile.Text = PlPath.GetRelativePath(path, dlg.FileName);
			ctlMode0.Checked = true;
		}

		private void OnProjectFileModeChanged(object sender, EventArgs e)
		{
			UpdateControls();
		}

		private void OnTargetFolderChanged(object sender, EventArgs e)
		{
			UpdateControls();
		}

		private void UpdateControls()
		{
		}

	}
}
