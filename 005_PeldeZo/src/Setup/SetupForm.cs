/*
 * Lets the user edit the discard-comments setting of each open project. Each project gets a tree
 * node tagged with the project and a ProjectSettings loaded from it, kept in _settingsDict, and
 * the single checkbox shows the selected project's value. On a selection change the checkbox is
 * first copied into the outgoing project's settings, then the new project's value is loaded. The
 * OK button copies it for the final selection. Nothing reaches the projects until
 * SaveProjectSettings writes every entry back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pass.AddIn.Core;
using System.Drawing;

namespace PeldeZo.Setup
{
    internal partial class SetupForm : Form
    {
        internal SetupForm(CPAIApplicationTools appTools, CPAIAddIn addin)
        {
            InitializeComponent();
            _addin = addin;
            _settingsDict = new Dictionary<CPAIProject, ProjectSettings>();
            
            // Load projects
            int index = 0;
            CPAIProject project;
            treeMain.ImageList = new ImageList();
            var ic = new Icon(SetupResources.projectIcon, new Size(16, 16));
            treeMain.ImageList.Images.Add("project", ic);
            // EnumProjects is asked for indexes 0, 1, 2 and so on, and the loop stops at the first
            // null.
            while ((project = appTools.EnumProjects(index++)) != null)
            {
                var ps = new ProjectSettings(addin, project);
                var projectName = project.GetProperty(ProjectProperties.enmProProjectName) as string;

                var xNode = treeMain.Nodes.Add(projectName);
                xNode.Tag = project;
                // setup icons
                xNode.ImageIndex = xNode.SelectedImageIndex = treeMain.ImageList.Images.IndexOfKey("project");

                _settingsDict.Add(project, ps);
            }
            // Setting SelectedNode raises AfterSelect, which fills the checkbox for the first
            // project.
            if (treeMain.Nodes.Count > 0)
                treeMain.SelectedNode = treeMain.Nodes[0];


        }

        private void LoadSelectedSettings()
        {
            var project = treeMain.SelectedNode.Tag as CPAIProject;
            if (project == null)
                return;

            var projectName = project.GetProperty(ProjectProperties.enmProProjectName) as string ?? string.Empty;
            lblSelectedProject.Text = string.Format(SetupResources.strSelectedProject, projectName);
            lblSelectedProject.Visible = true;
            var ps = _settingsDict[project];
            cbDiscardComments.Checked = ps.IsDiscardComments;
        }
        private void SaveSelectedSettings()
        {
            var node = treeMain.SelectedNode;
            if (node == null)
                return;

            var project = treeMain.SelectedNode.Tag as CPAIProject;
            if (project == null)
                return;

            var ps = _settingsDict[project];
            ps.IsDiscardComments = cbDiscardComments.Checked;
        }
        public void SaveProjectSettings()
        {
            // Save settings to their projects
            foreach (var key in _settingsDict.Keys)
            {
                // Every project is written, whether or not its setting changed.
                _settingsDict[key].SaveToProject(_addin, key);
            }
        }

        private void treeMain_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Selections made in code, as in the constructor, skip the save, because the checkbox
            // then holds no project's value yet.
            if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
                SaveSelectedSettings();
        }
        private void treeMain_AfterSelect(object sender, TreeViewEventArgs e)
        {
            LoadSelectedSettings();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveSelectedSettings();
        }
    }
}
