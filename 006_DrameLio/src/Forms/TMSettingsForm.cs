/*
 * Shows a settings dialog for one translation memory. On load it opens the memory through a
 * file-based or server-based wrapper, then builds a tree whose root and child nodes stand for
 * settings pages. Selecting a node creates the matching page control on first use, hands it the
 * opened wrapper through SetData, and swaps it into the right panel of the split container. All
 * pages share the wrapper in _ObraTraTM, and the tree is filled only after a successful open, so
 * no page can be chosen before the memory is open.
 */
using System;
using System.Windows.Forms;
using Garletor.LanguagePlatform.TranslationMemory;

namespace DrameLio.Forms
{
    /// <summary>
    /// Summary description for TMSettingsForm.
    /// </summary>
    public partial class TMSettingsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saved by EnterWaitState and put back by ExitWaitState, so the two calls must pair; a
        /// second EnterWaitState before ExitWaitState would save the wait cursor itself.
        /// </summary>
        private Cursor _OldCursor;
        private Button buttonClose;
        private SplitContainer splitContainerTMSettings;
        private TreeView treeViewTMSetting;
        /// <summary>
        /// Page currently shown in Panel2; it keeps its last value when the selected node matches
        /// no page, so the previous page is added again.
        /// </summary>
        private BaseSubForm _currentCtrl;
        /// <summary>
        /// Page controls are created on first selection and cached in these fields, so switching
        /// back keeps their state and SetData runs once per page.
        /// </summary>
        private TMSettingBaseCtrl _baseCtrl;
        private TMSettingFieldsCtrl _fieldsCtrl;
        private TMSettingAccessRightsCtrl _accessRightsCtrl;
        private TMSettingLanguagePairsCtrl _languagePairsCtrl;
        /// <summary>
        /// Memory setup given by the caller; its Type picks the file or server branch in both Load
        /// and FillTMTreeView, and its Name labels the root node.
        /// </summary>
        private Contracts.ISetupTranslationMemory _setupTM;
        private Label label4;
        /// <summary>
        /// Opened wrapper shared by every page; null until Load assigns it, and left null for a
        /// server memory when no server info is found.
        /// </summary>
        private Contracts.IObraTraBaseTM _ObraTraTM;

        /// <summary>
        /// Constructor
        /// </summary>
        public TMSettingsForm(Contracts.ISetupTranslationMemory setupTM)
        {
            InitializeComponent();
            _setupTM = setupTM;
        }

        /// <summary>
        /// Enter a wait state mode
        /// </summary>
        private void EnterWaitState()
        {
            _OldCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Restore from a wait state mode
        /// </summary>
        private void ExitWaitState()
        {
            this.Cursor = _OldCursor;
        }

        private void TMSettingsForm_Load(object sender, EventArgs e)
        {
            // Only FileBased and ServerBased are handled; any other type loads nothing and the
            // tree stays empty.
            if (_setupTM.Type == Data.PETMType.FileBased)
            {
                #region File based
                _ObraTraTM = new TMInternals.ObraTraFileTM(_setupTM);
                // Allows one password prompt: the first failed open asks for a password and
                // retries, and a second failure leaves the loop with the tree empty.
                bool firstAttempt = true;
                while (true) // For the password retry, so there must be a way to exit the loop
                {
                    try
                    {
                        // A false result ends the loop with no tree and no prompt; only a thrown
                        // exception leads to the password path.
                        if ((_ObraTraTM as TMInternals.ObraTraFileTM).OpenTranslationMemory())
                        {
                            FillTMTreeView();
                        }
                        break;
                    }
                    catch(Exception)
                    {
                        if (firstAttempt)
                        {
                            firstAttempt = false;
                            // A successful HandlePassword retries the open; otherwise the dialog
                            // closes with DialogResult Abort.
                            if ((_ObraTraTM as TMInternals.ObraTraFileTM).HandlePassword(_setupTM.Users))
                            {
                                continue;
                            }
                            else
                            {
                                this.DialogResult = DialogResult.Abort;
                                Close();
                            }
                            
                        }
                        // Reached after the Abort close too, and on any second failure.
                        break;
                    }
                }
                #endregion
            }
            else if (_setupTM.Type == Data.PETMType.ServerBased)
            {
                #region Server based
                try
                {
                    // The finally block restores the cursor on the early return below as well; any
                    // exception is swallowed and leaves the tree empty.
                    EnterWaitState();
                    var serverList = new Data.GARLETORServerInfoList();
                    serverList.Load(AddInComponent.AddinDataPath);
                    Contracts.ISDLServerInfo serverInfo = serverList.GetServerInfo(_setupTM);
                    // Without server info no wrapper is created and no tree is built.
                    if (serverInfo == null)
                    {
                        return;
                    }
                    _ObraTraTM = new TMInternals.ObraTraServerTM(_setupTM, serverInfo);
                    if ((_ObraTraTM as TMInternals.ObraTraServerTM).OpenTranslationMemory())
                    {
                        FillTMTreeView();
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    ExitWaitState();
                }
                #endregion
            }
        }

        /// <summary>
        /// Fill the TM tree
        /// </summary>
        private void FillTMTreeView()
        {
            // Clearing first keeps a second fill from adding a duplicate root.
            treeViewTMSetting.Nodes.Clear();

            var tmNode = new TreeNode();
            // OnTMTreetSelChange compares the node Name, not Text, so the root maps to the base
            // page whatever the memory is called, while its Text shows the memory name.
            tmNode.Name = DrameLio.Resources.TSStringTable.STR_TRANSLATION_MEMEORY;
            tmNode.Text = _setupTM.Name;
            tmNode.Tag = _setupTM.Name;
            tmNode.ImageIndex = 0;
            tmNode.SelectedImageIndex = 0;
            treeViewTMSetting.Nodes.Add(tmNode);

            TreeNode itemNode;
            // Children differ by type: a server memory gets Language pairs then Fields and
            // settings, a file memory gets Fields and settings then Access rights. Image 0 marks
            // the root, 1 the children.
            if (_setupTM.Type == Data.PETMType.ServerBased)
            {
                itemNode = new TreeNode();
                itemNode.Name = DrameLio.Resources.TSStringTable.STR_LANGUAGE_PAIRS;
                itemNode.Text = DrameLio.Resources.TSStringTable.STR_LANGUAGE_PAIRS;
                itemNode.Tag = DrameLio.Resources.TSStringTable.STR_LANGUAGE_PAIRS;
                itemNode.ImageIndex = 1;
                itemNode.SelectedImageIndex = 1;
                tmNode.Nodes.Add(itemNode);
            }

            itemNode = new TreeNode();
            itemNode.Name = DrameLio.Resources.TSStringTable.STR_FIELDS_AND_SETTINGS;
            itemNode.Text = DrameLio.Resources.TSStringTable.STR_FIELDS_AND_SETTINGS;
            itemNode.Tag = DrameLio.Resources.TSStringTable.STR_FIELDS_AND_SETTINGS;
            itemNode.ImageIndex = 1;
            itemNode.SelectedImageIndex = 1;
            tmNode.Nodes.Add(itemNode);

            if (_setupTM.Type == Data.PETMType.FileBased)
            {
                itemNode = new TreeNode();
                itemNode.Name = DrameLio.Resources.TSStringTable.STR_ACCESS_RIGHTS;
                itemNode.Text = DrameLio.Resources.TSStringTable.STR_ACCESS_RIGHTS;
                itemNode.Tag = DrameLio.Resources.TSStringTable.STR_ACCESS_RIGHTS;
                itemNode.ImageIndex = 1;
                itemNode.SelectedImageIndex = 1;
                tmNode.Nodes.Add(itemNode);
            }
            // Selecting the root raises AfterSelect, which shows the base page at once; ExpandAll
            // then reveals the two children.
            treeViewTMSetting.SelectedNode = treeViewTMSetting.Nodes[0];
            treeViewTMSetting.SelectedNode.ExpandAll();
        }

        /// <summary>
        /// Action on tree selection change
        /// </summary>
        private void OnTMTreetSelChange()
        {
            // With nothing selected the empty name matches no page and the current page stays.
            string selNodeName = string.Empty;
            if (treeViewTMSetting.SelectedNode != null)
            {
                selNodeName = treeViewTMSetting.SelectedNode.Name;
            }
            if (selNodeName == DrameLio.Resources.TSStringTable.STR_TRANSLATION_MEMEORY)
            {
                if (_baseCtrl == null)
                {
                    _baseCtrl = new TMSettingBaseCtrl();
                    _baseCtrl.Dock = DockStyle.Fill;
                    _baseCtrl.SetData(_ObraTraTM);
                }
                _currentCtrl = _baseCtrl;
            }
            else if (selNodeName == DrameLio.Resources.TSStringTable.STR_FIELDS_AND_SETTINGS)
            {
                if (_fieldsCtrl == null)
                {
                    _fieldsCtrl = new TMSettingFieldsCtrl();
                    _fieldsCtrl.Dock = DockStyle.Fill;
                    _fieldsCtrl.SetData(_ObraTraTM);
                }
                _currentCtrl = _fieldsCtrl;
            }
            else if (selNodeName == DrameLio.Resources.TSStringTable.STR_ACCESS_RIGHTS)
            {
                if (_accessRightsCtrl == null)
                {
                    _accessRightsCtrl = new TMSettingAccessRightsCtrl();
                    _accessRightsCtrl.Dock = DockStyle.Fill;
                    _accessRightsCtrl.SetData(_ObraTraTM);
                }
                _currentCtrl = _accessRightsCtrl;
            }
            else if (selNodeName == DrameLio.Resources.TSStringTable.STR_LANGUAGE_PAIRS)
            {
                if (_languagePairsCtrl == null)
                {
                    _languagePairsCtrl = new TMSettingLanguagePairsCtrl();
                    _languagePairsCtrl.Dock = DockStyle.Fill;
                    _languagePairsCtrl.SetData(_ObraTraTM);
                }
                _currentCtrl = _languagePairsCtrl;
            }
            // Clearing Panel2 takes the old page out of view without disposing it, since its field
            // still holds it for reuse.
            if (_currentCtrl != null)
            {
                splitContainerTMSettings.Panel2.Controls.Clear();
                splitContainerTMSettings.Panel2.Controls.Add(_currentCtrl);
            }
        }

        private void treeViewTMSetting_AfterSelect(object sender, TreeViewEventArgs e)
        {
            OnTMTreetSelChange();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Sets the same result that buttonClose already carries through its DialogResult
            // property.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
