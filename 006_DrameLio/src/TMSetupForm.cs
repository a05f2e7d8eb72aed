/*
 * Edits a working copy of the global add-in settings in a modal dialog. The constructor clones
 * GlobalAddinSetup.Singleton into _LocalAddinSetup and builds a tree with one checkable root per
 * language pair; each root has a translation-memory node with five option nodes under it.
 * Selecting a node runs OnTreeTMListSelChange, which first pulls edits out of the visible sub-form
 * with GetData, then docks the cached sub-form for the new node and passes it the node's Tag with
 * SetData. The toolbar and context-menu handlers add, import, export and delete through
 * _LocalAddinSetup and then refresh or rebuild the tree. Save, OK and confirmed closing write the
 * copy to _FilePath and reload the singleton from that file; root i of the tree is read back as
 * language pair i, so tree order must match setup order.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.InteropServices;
using DrameLio.Data;
using DrameLio.Forms;
using DrameLio.Contracts;
using DrameLio.TMInternals;
using DrameLio.Resources;
using DrameLio.Tools;

namespace DrameLio
{
    public partial class TMSetupForm : Form
    {
        #region Constants

        /// <summary>
        /// Win32 tree-view values: TVIF_STATE marks the state fields of TVITEM as valid,
        /// TVIS_STATEIMAGEMASK selects the state-image bits that hold a node's check box, and
        /// TVM_SETITEM is TV_FIRST + 63.
        /// </summary>
        public const int TVIF_STATE = 0x8;
        public const int TVIS_STATEIMAGEMASK = 0xF000;
        public const int TV_FIRST = 0x1100;
        public const int TVM_SETITEM = TV_FIRST + 63;

        #endregion Constants


        #region Win32 structure

        /// <summary>
        /// Managed layout of the native TVITEM structure, marshalled to unmanaged memory by
        /// HideTreeViewCheckBox; the field order and sizes must match the native structure so that
        /// SendMessage reads the right fields.
        /// </summary>
        public struct TVITEM
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        }

        #endregion


        #region Win32 functions

        /// <summary>
        /// Used only to send TVM_SETITEM to the tree's window handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);
        #endregion Win32 functions


        #region Local Members

        /// <summary>
        /// Settings file that is saved and then reloaded; its parent folder is also the initial
        /// folder of the server-TM dialog.
        /// </summary>
        private string _FilePath = null;
        /// <summary>
        /// All edits go into this clone until SaveAddinSetup; the global singleton stays unchanged
        /// until then.
        /// </summary>
        private IAddinSetup _LocalAddinSetup = null;

        /// <summary>
        /// Sub-form now docked in Panel2; its GetData must run before any switch, save or close, or
        /// its pending edits are lost.
        /// </summary>
        private BaseSubForm _CurrentSubForm = null;
        /// <summary>
        /// Each sub-form is created on first use in OnTreeTMListSelChange and reused after that, so
        /// it keeps one instance for the dialog's lifetime.
        /// </summary>
        private DefaultSubForm _DefaultSubForm = null;
        private LangPairSubForm _LangPairSubForm = null;
        private TMSubForm _TMSubForm = null;
        private SearchSubForm _SearchSubForm = null;
        private PenaltiesSubForm _PenaltiesSubForm = null;
        private FiltersSubForm _FiltersSubForm = null;
        private UpdateSubForm _UpdateSubForm = null;
        private FieldsSubForm _FieldsSubForm = null;

        /// <summary>
        /// Set by EnterWaitState and restored by ExitWaitState; the two calls must be paired, as
        /// the try/finally in ToolStripMenuItemFileTM_Click does.
        /// </summary>
        private Cursor _OldCursor = null;

        #endregion


        #region Constructor

        /// <summary>
        /// The order matters: controls must exist before InitializeTreeView hooks their events, and
        /// _FilePath and the cloned setup must be set before FillLanguagePairs reads the setup and
        /// triggers the first sub-form switch.
        /// </summary>
        public TMSetupForm(string filePath)
        {
            InitializeComponent();
            InitializeTreeView();

            _FilePath = filePath;
            _LocalAddinSetup = GlobalAddinSetup.Singleton.Clone() as IAddinSetup;
            FillLanguagePairs();
        }

        #endregion


        #region TreeView handling

        /// <summary>
        /// OwnerDrawAll together with DrawDefault = true in the handler keeps the standard drawing
        /// but raises DrawNode for every node, so the handler can hide check boxes and draw extra
        /// lines per node.
        /// </summary>
        private void InitializeTreeView()
        {
            this.treeViewLangPair.LineColor = System.Drawing.SystemColors.GrayText;
            this.treeViewLangPair.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            this.treeViewLangPair.DrawNode += new DrawTreeNodeEventHandler(treeViewTMList_DrawNode);
            this.treeViewLangPair.AfterCollapse += new TreeViewEventHandler(treeViewTMList_AfterCollapse);
        }

        private void InitializeControlHelp()
        {
        }

        /// <summary>
        /// Clears one node's state-image bits so that no check box shows for it, although
        /// CheckBoxes is on for the whole tree.
        /// </summary>
        private void HideTreeViewCheckBox(TreeNode node)
        {
            TVITEM item = new TVITEM();

            item.hItem = node.Handle;
            item.mask = TVIF_STATE;
            item.stateMask = TVIS_STATEIMAGEMASK;
            item.state = 0;

            // The structure is copied into unmanaged memory because TVM_SETITEM takes a pointer;
            // the finally block frees that memory even if SendMessage throws.
            IntPtr ptrItem = System.Runtime.InteropServices.Marshal.AllocHGlobal(
                System.Runtime.InteropServices.Marshal.SizeOf(item));

            try
            {
                // fDeleteOld is false because the block was just allocated and holds no earlier
                // structure.
                System.Runtime.InteropServices.Marshal.StructureToPtr(item, ptrItem, false);
                SendMessage(this.treeViewLangPair.Handle, TVM_SETITEM, IntPtr.Zero, ptrItem);
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(ptrItem);
            }
        }

        /// <summary>
        /// Only level-0 nodes keep a check box, which stands for the pair's Active flag; deeper
        /// nodes lose theirs again each time they are drawn.
        /// </summary>
        private void treeViewTMList_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (e.Node.Level != 0)
            {
                HideTreeViewCheckBox(e.Node);
            }

            e.DrawDefault = true;

            // Nodes whose image index lies past the end of the image list get a dotted connector
            // drawn by hand. Example: with 16-pixel images and bounds starting at x=100, x =
            // 100-3-8 = 89, the horizontal line runs from 81 to 97 at the node's mid height, and
            // an expanded node also gets an 8-pixel stub downwards.
            if (this.treeViewLangPair.ShowLines && this.imageListLangPair != null &&
                e.Node.ImageIndex >= imageListLangPair.Images.Count)
            {
                int imageWidth = this.imageListLangPair.ImageSize.Width;
                int x = e.Node.Bounds.Left - 3 - imageWidth / 2;
                int midY =( e.Node.Bounds.Top + e.Node.Bounds.Bottom) / 2;
                using (Pen p = new Pen(this.treeViewLangPair.LineColor))
                {
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    e.Graphics.DrawLine(p, x - imageWidth / 2, midY, x + imageWidth / 2, midY);
                    if (e.Node.IsExpanded)
                    {
                        e.Graphics.DrawLine(p, x, midY, x, midY + imageWidth / 2);
                    }
                }

            }
        }

        /// <summary>
        /// Repaints only the bounds of such a node, so that the downward stub drawn while it was
        /// expanded disappears.
        /// </summary>
        private void treeViewTMList_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (this.imageListLangPair != null && e.Node.ImageIndex >= imageListLangPair.Images.Count)
            {
                treeViewLangPair.Invalidate(e.Node.Bounds);
            }
        }
        #endregion

        #region Helper functions

        private void EnterWaitState()
        {
            _OldCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
        }

        private void ExitWaitState()
        {
            this.Cursor = _OldCursor;
        }

        /// <summary>
        /// Name and Text both get the caption, and OnTreeTMListSelChange dispatches on Name, so the
        /// captions passed in must stay equal to the TSStringTable constants it compares against.
        /// </summary>
        private void AddTMOptionsNode(string nodeName, object nodeTag, TreeNode tmNode)
        {
            TreeNode optionNode = new TreeNode();
            optionNode.Name = nodeName;
            optionNode.Text = nodeName;
            optionNode.Tag = nodeTag;
            optionNode.ImageIndex = 3;
            optionNode.SelectedImageIndex = 3;
            tmNode.Nodes.Add(optionNode);
        }

        /// <summary>
        /// Builds the memory node, tagged with the pair's memory list, and under it the option
        /// nodes tagged with the pair's Search, Penalties, Filters and Update objects. The Fields
        /// node's Tag is the integer 0, and that value is what its sub-form receives through
        /// SetData.
        /// </summary>
        private void AddTranslationMemoryNode(TreeNode node, ISetupAllLanguagePair languagePair)
        {
            TreeNode tmNode = new TreeNode();
            tmNode.Name = TSStringTable.STR_TRANSLATION_MEMEORY;
            tmNode.Text = TSStringTable.STR_TRANSLATION_MEMEORY;
            tmNode.Tag = languagePair.TranslationMemories;
            tmNode.ImageIndex = 1;
            tmNode.SelectedImageIndex = 1;

            node.Nodes.Add(tmNode);
            AddTMOptionsNode(TSStringTable.STR_NODE_SEARCH, languagePair.Search, tmNode);
            AddTMOptionsNode(TSStringTable.STR_NODE_PENALTIES, languagePair.Penalties, tmNode);
            AddTMOptionsNode(TSStringTable.STR_NODE_FILTERS, languagePair.Filters, tmNode);
            AddTMOptionsNode(TSStringTable.STR_NODE_UPDATE, languagePair.Update, tmNode);
            AddTMOptionsNode(TSStringTable.STR_NODE_FIELDS, 0, tmNode);
        }

        /// <summary>
        /// The fixed Name marks a root for OnTreeTMListSelChange. Text holds the direction string,
        /// which delete uses to find the pair and its memories, and Checked mirrors Active.
        /// </summary>
        private void AddLanguagePairTreeNode(ISetupAllLanguagePair languagePair, string nodeText)
        {
            TreeNode node = new TreeNode();
            node.Name = "Language Node";
            node.Text = nodeText;
            node.Tag = languagePair;
            node.ImageIndex = 0;
            node.SelectedImageIndex = 0;
            node.Checked = languagePair.Active;

            this.treeViewLangPair.Nodes.Add(node);
            AddTranslationMemoryNode(node, languagePair);
        }

        /// <summary>
        /// Rebuilds the whole tree in setup order, so root i matches GetLanguagePair(i) again;
        /// UpdateTreeViewActiveStatus and delete depend on that match.
        /// </summary>
        private void FillLanguagePairs()
        {
            this.treeViewLangPair.Nodes.Clear();

            for (int i = 0; i < _LocalAddinSetup.GetLanguagePairCount(); i++)
            {
                ISetupLanguagePair languagePair = _LocalAddinSetup.GetLanguagePair(i);
                AddLanguagePairTreeNode(languagePair, languagePair.GetLanguageDirection());

                // Settings read from a version 1.1.3 file are converted to the new format: a
                // memory of several pairs is one memory of all pairs, naming each direction
                if (_LocalAddinSetup.ReadFileVersion == 113)
                {
                    // Example: a memory with Id X stored under en-de and en-fr. The en-de pass
                    // adds en-de to its list and adds it to AllLanguagePair; the en-fr pass finds
                    // X already there and adds en-fr to that entry, so the shared entry lists both
                    // directions.
                    for (int k = 0; k < languagePair.GetTranslationMemoryCount(); k++)
                    {
                        ISetupTranslationMemory setupTM = languagePair.GetTranslationMemory(k);
                        setupTM.LanguagePairs.Add(new PLanguagePair(languagePair.SourceLanguage,
                            languagePair.TargetLanguage));
                        ISetupTranslationMemory allTM = _LocalAddinSetup.GetTranslationMemoryFromAllLanguagePair(setupTM.Id);
                        if (allTM == null)
                            _LocalAddinSetup.AllLanguagePair.AddTranslationMemory(setupTM);
                        else
                            allTM.LanguagePairs.Add(new PLanguagePair(languagePair.SourceLanguage, languagePair.TargetLanguage));
                    }
                }
            }
            // Converted once: later fills find the current version.
            _LocalAddinSetup.ReadFileVersion = PConstants.SettingsFileVersion;

            // Select the first TM node
            if (this.treeViewLangPair.Nodes.Count > 0)
            {
                // Setting SelectedNode raises AfterSelect, which switches the sub-form; with no
                // roots there is nothing to select, so the switch is called directly and shows the
                // default sub-form.
                SelectTranslationMemoryNode(0);
            }
            else
            {
                OnTreeTMListSelChange();
            }
        }

        /// <summary>
        /// Selects the memory node, which is the first child of root index, and expands its branch;
        /// the selection raises AfterSelect. A negative index changes nothing.
        /// </summary>
        private void SelectTranslationMemoryNode(int index)
        {
            if (index < 0 || index > this.treeViewLangPair.Nodes.Count)
            {
                return;
            }

            this.treeViewLangPair.SelectedNode = this.treeViewLangPair.Nodes[index].Nodes[0];
            this.treeViewLangPair.SelectedNode.ExpandAll();
        }

        /// <summary>
        /// Finds the root through the direction of the memory's first language pair; a memory with
        /// no pairs leaves the selection as it is.
        /// </summary>
        private void SelectTranslationMemoryNode(ISetupTranslationMemory setupTM)
        {
            // Select language pair node
            if (setupTM.LanguagePairs.Count == 0)
            {
                return;
            }

            string direction = setupTM.LanguagePairs[0].GetLanguageDirection();
            int index = _LocalAddinSetup.GetLanguagePairIndex(direction);
            SelectTranslationMemoryNode(index);
        }

        /// <summary>
        /// Duplicates are found by Id, which is the file path for file memories. On a duplicate the
        /// method shows a message and returns false, so AddTMOnLanguagePairTree adds it to no
        /// direction.
        /// </summary>
        private bool AddTMOnAllLanguagePairNode(ISetupTranslationMemory setupTM)
        {
            ISetupAllLanguagePair languagePair = _LocalAddinSetup.AllLanguagePair;
            if (languagePair.IsTranslationMemoryExist(setupTM.Id))
            {
                string message = string.Format(TSStringTable.MSG_TM_DUPLICATE, setupTM.Name);
                System.Windows.Forms.MessageBox.Show(message, TSStringTable.STR_TRANSLATION_MEMEORIES,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            languagePair.AddTranslationMemory(setupTM);
            return true;
        }

        /// <summary>
        /// Adds the memory to an existing pair with the same direction. Otherwise it creates a pair
        /// with false as its third constructor argument, registers it and appends a root node for
        /// it. Any exception is shown with the direction, which is still empty if computing the
        /// direction itself threw, and false is returned.
        /// </summary>
        private bool AddTMOnLanguagePairNode(CultureInfo srcLang, CultureInfo trgLang, ISetupTranslationMemory setupTM)
        {
            string direction = string.Empty;
            try
            {
                ISetupLanguagePair languagePair = null;

                direction = PTools.GetLanguageDirection(srcLang, trgLang);
                if (_LocalAddinSetup.IsLanguagePairExist(direction))
                {
                    languagePair = _LocalAddinSetup.GetLanguagePair(direction);
                    languagePair.AddTranslationMemory(setupTM);
                }
                else
                {
                    languagePair = new SetupLanguagePair(srcLang, trgLang, false);
                    languagePair.AddTranslationMemory(setupTM);
                    _LocalAddinSetup.AddLangaugePair(languagePair);
                    AddLanguagePairTreeNode(languagePair, direction);
                }
            }
            catch (Exception ex)
            {
                string message = string.Format(TSStringTable.EMSG_TM_ADD_LANGPAIR_NODE,
                    direction, ex.Message);
                System.Windows.Forms.MessageBox.Show(message, TSStringTable.STR_TRANSLATION_MEMEORIES,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The memory goes into the all-pairs list first and then into each of its directions; if
        /// one direction fails, its message box reports it and the loop goes on with the next.
        /// </summary>
        private void AddTMOnLanguagePairTree(ISetupTranslationMemory setupTM)
        {
            // Add Translation Memory to All pair node
            if (AddTMOnAllLanguagePairNode(setupTM))
            {
                // Add language pair nodes
                foreach (PLanguagePair languagePair in setupTM.LanguagePairs)
                {
                    AddTMOnLanguagePairNode(languagePair.SourceCulture, languagePair.TargetCulture, setupTM);
                }

                // Refreshes the docked sub-form so that it shows the memory just added.
                OnTreeTMListSelChange();
            }
        }
        #endregion

        #region UI handling

        /// <summary>
        /// Opens a file memory to read its name, URI and language pair; its Id is the chosen path.
        /// </summary>
        private void ToolStripMenuItemFileTM_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = TSStringTable.STR_OPENTM_DLG_TITTLE;
            openFileDialog.Filter = TSStringTable.STR_OPENTM_DLG_FILTER;
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                // User cancel
                return;
            }

            ObraTraFileTM tm = null;
            ISetupTranslationMemory setupTM = null;
            CultureInfo srcLang = null;
            CultureInfo trgLang = null;

            try
            {
                // Waits until OpenTranslationMemory succeeds before the languages are set; if it
                // returns false or throws, srcLang stays null and the check below stops the add.
                EnterWaitState();

                setupTM = new SetupTranslationMemory();
                setupTM.Id = openFileDialog.FileName;
                setupTM.Type = PETMType.FileBased;

                tm = new ObraTraFileTM(setupTM);
                if (tm.OpenTranslationMemory() == true)
                {
                    setupTM.Name = tm.Name;
                    setupTM.Uri = tm.Uri.OriginalString;
                    srcLang = tm.GetSourceLanguage();
                    trgLang = tm.GetTargetLanguage();
                    setupTM.LanguagePairs.Add(new PLanguagePair(srcLang, trgLang));
                }
            }
            catch (Exception ex)
            {
                string message = string.Format(TSStringTable.EMSG_TM_OPEN,
                    openFileDialog.FileName, ex.Message);
                System.Windows.Forms.MessageBox.Show(message, TSStringTable.STR_TRANSLATION_MEMEORIES,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                ExitWaitState();
            }

            // Also reached after an open exception, so the user then sees the open error followed
            // by this one.
            if (srcLang == null || trgLang == null)
            {
                string message = string.Format(TSStringTable.EMSG_TM_EXTRACT_LANG, openFileDialog.FileName);
                System.Windows.Forms.MessageBox.Show(message, TSStringTable.EMSG_TM_EXTRACT_LANG,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AddTMOnLanguagePairTree(setupTM);
            SelectTranslationMemoryNode(setupTM);
            // tm is non-null here, because srcLang can only be set after the open succeeded; the
            // field definitions are copied once the memory is in the tree.
            setupTM.SetFieldDefinitions(tm.FieldDefinitions);
        }

        /// <summary>
        /// AddServerTMForm fills the setupTM passed to it, and only an OK result adds that memory;
        /// the settings file's folder is the dialog's starting folder.
        /// </summary>
        private void ToolStripMenuItemServerTM_Click(object sender, EventArgs e)
        {
            string initialDir = Directory.GetParent(_FilePath).ToString();
            ISetupTranslationMemory setupTM = new SetupTranslationMemory();
            AddServerTMForm addServerTMForm = new AddServerTMForm(initialDir, setupTM);

            if (addServerTMForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            AddTMOnLanguagePairTree(setupTM);
            SelectTranslationMemoryNode(setupTM);
        }

        private void treeViewTMList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            OnTreeTMListSelChange();
        }

        /// <summary>
        /// Writes the visible sub-form's edits back into the objects it was given through SetData
        /// and SetAdditionalSetup.
        /// </summary>
        private void GetCurrentData()
        {
            if (_CurrentSubForm != null)
            {
                _CurrentSubForm.GetData();
            }
        }

        /// <summary>
        /// Saves the previous sub-form's edits, picks the sub-form by the selected node's Name,
        /// gives it any extra context, docks it in Panel2, then calls SetData. With no selection,
        /// nodeName stays empty, so the default sub-form is shown and SetData is skipped.
        /// </summary>
        public void OnTreeTMListSelChange()
        {
            object data = null;
            string nodeName = string.Empty;

            // Get data from currently selected node
            GetCurrentData();

            // Determine the new subform to use
            if (this.treeViewLangPair.SelectedNode != null)
            {
                data = this.treeViewLangPair.SelectedNode.Tag;
                nodeName = this.treeViewLangPair.SelectedNode.Name;
            }

            if (nodeName == "Language Node")
            {
                if (_LangPairSubForm == null)
                {
                    _LangPairSubForm = new LangPairSubForm();
                    _LangPairSubForm.Dock = DockStyle.Fill;
                }
                _CurrentSubForm = _LangPairSubForm;
            }
            else if (nodeName == TSStringTable.STR_TRANSLATION_MEMEORY)
            {
                if (_TMSubForm == null)
                {
                    _TMSubForm = new TMSubForm();
                    _TMSubForm.Dock = DockStyle.Fill;
                }
                _CurrentSubForm = _TMSubForm;
                _CurrentSubForm.SetAdditionalSetup(_LocalAddinSetup);
                // The memory sub-form gets the whole setup and the direction text of the parent
                // root, which is the text written by AddLanguagePairTreeNode.
                _CurrentSubForm.SetLanguageDirection(this.treeViewLangPair.SelectedNode.Parent.Text);
            }
            else if (nodeName == TSStringTable.STR_NODE_SEARCH)
            {
                if (_SearchSubForm == null)
                {
                    _SearchSubForm = new SearchSubForm();
                    _SearchSubForm.Dock = DockStyle.Fill;
                }
                _CurrentSubForm = _SearchSubForm;
            }
            else if (nodeName == TSStringTable.STR_NODE_PENALTIES)
            {
                if (_PenaltiesSubForm == null)
                {
                    _PenaltiesSubForm = new PenaltiesSubForm();
                    _PenaltiesSubForm.Dock = DockStyle.Fill;
                }
                _CurrentSubForm = _PenaltiesSubForm;
            }
            else if (nodeName == TSStringTable.STR_NODE_FILTERS)
            {
                if (_FiltersSubForm == null)
                {
                    _FiltersSubForm = new FiltersSubForm();
                    _FiltersSubForm.Dock = DockStyle.Fill;
                }
                _CurrentSubForm = _FiltersSubForm;
                // The parent here is the memory node, whose Tag is the pair's memory list.
                _CurrentSubForm.SetAdditionalSetup(this.treeViewLangPair.SelectedNode.Parent.Tag);
            }
            else if (nodeName == TSStringTable.STR_NODE_UPDATE)
            {
                if (_UpdateSubForm == null)
                {
                    _UpdateSubForm = new UpdateSubForm();
                    _UpdateSubForm.Dock = DockStyle.Fill;
                }
                _CurrentSubForm = _UpdateSubForm;
                _CurrentSubForm.SetAdditionalSetup(this.treeViewLangPair.SelectedNode.Parent.Tag);
            }
            else if (nodeName == TSStringTable.STR_NODE_FIELDS)
            {
                if (_FieldsSubForm == null)
                {
                    _FieldsSubForm = new FieldsSubForm();
                    _FieldsSubForm.Dock = DockStyle.Fill;
                }
                _CurrentSubForm = _FieldsSubForm;
                _CurrentSubForm.SetAdditionalSetup(this.treeViewLangPair.SelectedNode.Parent.Tag);
                // The Fields sub-form receives two extra objects in this order: the parent memory
                // node's list, then the whole setup.
                _CurrentSubForm.SetAdditionalSetup(_LocalAddinSetup);
            }
            else
            {
                if (_DefaultSubForm == null)
                {
                    _DefaultSubForm = new DefaultSubForm();
                    _DefaultSubForm.Dock = DockStyle.Fill;
                }
                _CurrentSubForm = _DefaultSubForm;
            }

            // Each branch above assigns a sub-form, so Panel2 always ends up holding exactly the
            // chosen one.
            if (_CurrentSubForm != null)
            {
                splitTMSetup.Panel2.Controls.Clear();
                splitTMSetup.Panel2.Controls.Add(_CurrentSubForm);
            }

            if (!string.IsNullOrEmpty(nodeName) && data != null)
            {
                _CurrentSubForm.SetData(data);
            }
        }

        /// <summary>
        /// Save must come before Load, because the singleton is reloaded from the file that was
        /// just written, and later comparisons are made against the reloaded state.
        /// </summary>
        private void SaveAddinSetup()
        {
            _LocalAddinSetup.Save(_FilePath);
            GlobalAddinSetup.Singleton.Load(_FilePath);
        }

        /// <summary>
        /// Copies each root's check box into Active by index, which relies on root i being pair i,
        /// and copies AllowLanguageBaseChecking from the pair object held in the root's Tag.
        /// </summary>
        private void UpdateTreeViewActiveStatus()
        {
            for (int i = 0; i < this.treeViewLangPair.Nodes.Count; i++)
            {
                _LocalAddinSetup.GetLanguagePair(i).Active = this.treeViewLangPair.Nodes[i].Checked;
                if (this.treeViewLangPair.Nodes[i].Tag is ISetupLanguagePair)
                {
                    _LocalAddinSetup.GetLanguagePair(i).AllowLanguageBaseChecking =
                        (this.treeViewLangPair.Nodes[i].Tag as ISetupLanguagePair).AllowLanguageBaseChecking;
                }
            }
        }

        /// <summary>
        /// Syncs the check boxes first, so that a changed Active flag takes part in the comparison
        /// between the singleton and the local copy.
        /// </summary>
        private bool IsDataSaveNeeded()
        {
            UpdateTreeViewActiveStatus();

            AddinSetup setupRef, setupLoc;
            setupRef = GlobalAddinSetup.Singleton as AddinSetup;
            setupLoc = _LocalAddinSetup as AddinSetup;
            return (setupRef != setupLoc);
        }

        /// <summary>
        /// Saves without closing the dialog; GetCurrentData runs first so that the visible
        /// sub-form's edits are included.
        /// </summary>
        private void buttonSetupTMSave_Click(object sender, EventArgs e)
        {
            GetCurrentData();
            SaveAddinSetup();
        }

        private void buttonSetupTMCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonSetupTMOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs for OK, Cancel, Esc and the title bar close. A modal form closed from its title bar
        /// reports Cancel, so it takes the question path.
        /// </summary>
        private void TMSetupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Get last data
            GetCurrentData();

            // Check for possible save needed
            if (IsDataSaveNeeded())
            {
                // On Cancel, a Yes/No/Cancel question decides: Cancel keeps the dialog open, Yes
                // saves, No drops the changes; in both of the last two the local copy is cleared
                // afterwards.
                if (this.DialogResult == DialogResult.Cancel)
                {
                    DialogResult dr = MessageBox.Show(TSStringTable.MSG_SAVE_LANG_PAIR,
                        TSStringTable.STR_SAVE_LANG_PAIR,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (dr == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else if (dr == DialogResult.Yes)
                    {
                        SaveAddinSetup();
                    }
                    _LocalAddinSetup.ClearSettings();
                }
                else
                {
                    // OK saves without asking whenever a difference is found.
                    SaveAddinSetup();
                    _LocalAddinSetup.ClearSettings();
                }
            }
        }

        /// <summary>
        /// Loads the chosen file into a fresh setup; the import dialog opens only when that file
        /// holds at least one language pair.
        /// </summary>
        private void toolStripButtonImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = TSStringTable.STR_IMPORT_SETTINGS;
            openFileDialog.Filter = TSStringTable.STR_IMPORT_DLG_FILTER;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                IAddinSetup addinSetup = new AddinSetup();
                addinSetup.Load(openFileDialog.FileName);

                if (addinSetup.GetLanguagePairCount() > 0)
                {
                    ImportSettingsForm importSetupForm = new ImportSettingsForm(addinSetup);
                    DialogResult dr = importSetupForm.ShowDialog();

                    if (dr == DialogResult.OK)
                    {
                        // Merge the imported data into the local setup
                        for (int i = 0; i < addinSetup.GetLanguagePairCount(); i++)
                        {
                            ISetupLanguagePair garletorLanguagePairRef = addinSetup.GetLanguagePair(i);
                            string direction = garletorLanguagePairRef.GetLanguageDirection();

                            // For a direction that already exists, memories whose Id is new to the
                            // local pair are added. The all-pairs list gets a clone of any memory
                            // whose Id it lacks, so it never holds the object owned by a pair.
                            if (_LocalAddinSetup.IsLanguagePairExist(direction))
                            {
                                ISetupLanguagePair garletorLanguagePairLoc = _LocalAddinSetup.GetLanguagePair(direction);

                                // Add TM to language pair
                                for (int j = 0; j < garletorLanguagePairRef.GetTranslationMemoryCount(); j++)
                                {
                                    ISetupTranslationMemory setupTM = garletorLanguagePairRef.GetTranslationMemory(j);
                                    if (!garletorLanguagePairLoc.IsTranslationMemoryExist(setupTM.Id))
                                    {
                                        garletorLanguagePairLoc.AddTranslationMemory(setupTM);
                                    }

                                    // Add to AllLanguagePair mainnode
                                    if (!_LocalAddinSetup.AllLanguagePair.IsTranslationMemoryExist(setupTM.Id))
                                    {
                                        _LocalAddinSetup.AllLanguagePair.AddTranslationMemory(
                                            (ISetupTranslationMemory)setupTM.Clone());
                                    }
                                }
                                OnTreeTMListSelChange();
                            }
                            else
                            {
                                // For a new direction, the imported pair object itself is added
                                // and a root is appended; only its memories are cloned into the
                                // all-pairs list.
                                _LocalAddinSetup.AddLangaugePair(garletorLanguagePairRef);
                                AddLanguagePairTreeNode(garletorLanguagePairRef, garletorLanguagePairRef.GetLanguageDirection());
                                for (int j = 0; j < garletorLanguagePairRef.GetTranslationMemoryCount(); j++)
                                {
                                    ISetupTranslationMemory setupTM = garletorLanguagePairRef.GetTranslationMemory(j);

                                    if (!_LocalAddinSetup.AllLanguagePair.IsTranslationMemoryExist(setupTM.Id))
                                    {
                                        _LocalAddinSetup.AllLanguagePair.AddTranslationMemory(
                                            (ISetupTranslationMemory)setupTM.Clone());
                                    }
                                }
                            }
                        }

                        // General options
                        int option = importSetupForm.GetSaveOptions();
                        // If the import form's options have the value 8 set, the general Options
                        // object is replaced as a whole.
                        if ((option & 8) != 0)
                        {
                            _LocalAddinSetup.Options = addinSetup.Options;
                        }
                    }
                    // Disposed only here, in the branch where the import form was created.
                    importSetupForm.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds a new setup holding clones of file-based memories only; a pair left with no such
        /// memory is left out, and its Search, Penalties, Filters and Update objects are cloned so
        /// that the export shares no objects with the working copy.
        /// </summary>
        private IAddinSetup GetLanguagePairForExport(PEExportSaveOptions options)
        {
            IAddinSetup addinSetup = new AddinSetup();

            for (int i = 0; i < _LocalAddinSetup.GetLanguagePairCount(); i++)
            {
                ISetupLanguagePair garletorLanguagePair = _LocalAddinSetup.GetLanguagePair(i);
                if (options == PEExportSaveOptions.ActiveLanguagePairs && !garletorLanguagePair.Active)
                {
                    continue;
                }

                ISetupLanguagePair setupLanguagePair = new SetupLanguagePair(garletorLanguagePair.SourceLanguage,
                    garletorLanguagePair.TargetLanguage, garletorLanguagePair.AllowLanguageBaseChecking);

                for (int j = 0; j < garletorLanguagePair.GetTranslationMemoryCount(); j++)
                {
                    ISetupTranslationMemory setupTM = garletorLanguagePair.GetTranslationMemory(j);
                    if (setupTM.Type == PETMType.FileBased)
                    {
                        setupLanguagePair.AddTranslationMemory((ISetupTranslationMemory)setupTM.Clone());
                    }
                }

                if (setupLanguagePair.GetTranslationMemoryCount() != 0)
                {
                    setupLanguagePair.Search = (ISetupSearch)garletorLanguagePair.Search.Clone();
                    setupLanguagePair.Penalties = (ISetupPenalties)garletorLanguagePair.Penalties.Clone();
                    setupLanguagePair.Filters = (ISetupFilters)garletorLanguagePair.Filters.Clone();
                    setupLanguagePair.Update = (ISetupUpdate)garletorLanguagePair.Update.Clone();
                    setupLanguagePair.Active = garletorLanguagePair.Active;

                    addinSetup.AddLangaugePair(setupLanguagePair);
                }
            }

            return addinSetup;
        }

        /// <summary>
        /// Does nothing without pairs. The check boxes are synced into Active before exporting, so
        /// the active-only filter sees the tree's current state.
        /// </summary>
        private void toolStripButtonExport_Click(object sender, EventArgs e)
        {
            if (this._LocalAddinSetup.GetLanguagePairCount() < 1)
            {
                return;
            }

            SaveFileDialogEx saveFileDialog = new SaveFileDialogEx();
            saveFileDialog.Filter = TSStringTable.STR_EXPORT_DLG_FILTER;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                UpdateTreeViewActiveStatus();
                if (saveFileDialog.ExportOptions == PEExportSaveOptions.ActiveLanguagePairs)
                {
                    IAddinSetup addinSetup = GetLanguagePairForExport(PEExportSaveOptions.ActiveLanguagePairs);
                    // Only the active-only export reports an empty result; a total export with no
                    // file-based memories writes nothing and shows no message.
                    if (addinSetup.GetLanguagePairCount() == 0)
                    {
                        System.Windows.Forms.MessageBox.Show(TSStringTable.MSG_NO_ACTIVE_LANG_PAIR,
                            TSStringTable.STR_INFO_MSG_HEADER, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    addinSetup.Save(saveFileDialog.FileName, 2);
                    addinSetup.ClearSettings();
                }
                else if (saveFileDialog.ExportOptions == PEExportSaveOptions.TotalSettings)
                {
                    IAddinSetup addinSetup = GetLanguagePairForExport(PEExportSaveOptions.TotalSettings);
                    if (addinSetup.GetLanguagePairCount() > 0)
                    {
                        addinSetup.Save(saveFileDialog.FileName, 2);
                        addinSetup.ClearSettings();
                    }
                }
            }
        }

        /// <summary>
        /// A right-click on a root selects it, so that context-menu actions apply to that pair; a
        /// click outside a node's bounds or on a child leaves the selection as it is.
        /// </summary>
        private void treeViewTMList_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point pt = new Point(e.X, e.Y);
                TreeNode node = this.treeViewLangPair.GetNodeAt(pt);
                if (node == null || !node.Bounds.Contains(pt))
                {
                    return;
                }

                if (node.Parent == null)
                {
                    this.treeViewLangPair.SelectedNode = node;
                }
            }
        }

        /// <summary>
        /// Nothing is removed unless the user answers Yes and the selected node's Tag is a language
        /// pair.
        /// </summary>
        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (this.treeViewLangPair.SelectedNode == null)
            {
                return;
            }

            DialogResult dr = MessageBox.Show(TSStringTable.MSG_REMOVE_LANG_PAIR,
                TSStringTable.STR_REMOVE_LANG_PAIR,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr != DialogResult.Yes)
            {
                return;
            }

            ISetupLanguagePair garletorLanguagePair = this.treeViewLangPair.SelectedNode.Tag as ISetupLanguagePair;
            if (garletorLanguagePair != null)
            {
                // Its memories lose this direction as the memory list's Remove does; the pair is
                // removed by its direction text, and the tree is rebuilt so that tree index and
                // setup index stay aligned.
                for (int k = 0; k < garletorLanguagePair.GetTranslationMemoryCount(); k++)
                {
                    ISetupTranslationMemory translationMemory = _LocalAddinSetup.GetTranslationMemoryFromAllLanguagePair(garletorLanguagePair.GetTranslationMemory(k).Id);
                    if (translationMemory == null)
                        continue;
                    // The direction is matched by the root's text; a memory that lists no
                    // direction after the removal is dropped from the all-pairs list as well.
                    translationMemory.LanguagePairs.RemoveLanguagePair(this.treeViewLangPair.SelectedNode.Text);
                    if (translationMemory.LanguagePairs.Count == 0)
                        _LocalAddinSetup.RemoveTranslationMemoryFromAllLanguagePair(translationMemory.Id);
                }
                _LocalAddinSetup.RemoveLanguagePair(this.treeViewLangPair.SelectedNode.Text);
                // The rebuild also resets the selection to the first pair's memory node.
                FillLanguagePairs();
            }
        }

        /// <summary>
        /// Writes the selected pair as it is, with all its memories, into a new settings file,
        /// without the file-based filter that GetLanguagePairForExport applies.
        /// </summary>
        private void toolStripMenuItemExport_Click(object sender, EventArgs e)
        {
            if (this.treeViewLangPair.SelectedNode == null)
            {
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = TSStringTable.STR_EXPORT_SETTINGS;
            saveFileDialog.Filter = TSStringTable.STR_EXPORT_DLG_FILTER;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ISetupLanguagePair garletorLanguagePair = this.treeViewLangPair.SelectedNode.Tag as ISetupLanguagePair;
                if (garletorLanguagePair != null)
                {
                    IAddinSetup addinSetup = new AddinSetup();
                    addinSetup.AddLangaugePair(garletorLanguagePair);
                    addinSetup.Save(saveFileDialog.FileName, 2);
                }
            }
        }

        #endregion
    }
}
