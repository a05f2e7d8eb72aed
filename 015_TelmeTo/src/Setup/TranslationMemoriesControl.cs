/*
 * Edits the translation-memory and terminology-database provider lists of a settings object, shown
 * as two owner-drawn list views on separate tabs. The constructor assigns an editor kind to each
 * column, then SetData fills the lists and stores each settings object in its item's Tag. Cell
 * callbacks read and write that object's properties directly, so checkbox and penalty edits change
 * the objects held in _Settings at once. Additions, removals and reordering live only in the list
 * views until GetData clears and refills the two collections from the items in display order.
 * UpdateControls recomputes toolbar enablement after every tab or selection change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Pass.AddIn.Core;
using Com.Garsavel.Webservices.Client;
using TelmeTo.Data;
using TelmeTo.Properties;

using ProviderSettings = TelmeTo.Data.ProviderSettings;

namespace TelmeTo.Setup
{
    public partial class TranslationMemoriesControl : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the column headers used below.
        /// SetData comes after _Settings is assigned because it reads from it.
        /// </summary>
        public TranslationMemoriesControl(CPAIApplicationTools apptools, WorldServerSettings settings)
        {
            InitializeComponent();
            listTD.InitializeComponent();

            _ApplicationTools = apptools;
            _Settings = settings;

            // AddItemToList computes image indices against this order: imageStart is 0 for TMs and
            // 2 for TDs, and a group adds 1. So a single TM, TM group, single TD and TD group map
            // to 0, 1, 2 and 3.
            imageList.Images.Add(Resources.book_blue);
            imageList.Images.Add(Resources.books);
            imageList.Images.Add(Resources.cube_green);
            imageList.Images.Add(Resources.cubes_green);

            listTM.SetColumnDefinition(tmcolEnabled, ControlListViewDefinition.GetCheckBox());
            listTM.SetColumnDefinition(tmcolPreTrans, ControlListViewDefinition.GetCheckBox());
            listTM.SetColumnDefinition(tmcolFuzzy, ControlListViewDefinition.GetCheckBox());
            // Penalty is edited through a numeric up-down bounded to 0..100; the other editable
            // columns are checkboxes.
            listTM.SetColumnDefinition(tmcolPenalty, ControlListViewDefinition.GetNumericUpDown(0, 100));
            listTM.SetColumnDefinition(tmcolConcordance, ControlListViewDefinition.GetCheckBox());
            listTM.SetColumnDefinition(tmcolUpdate, ControlListViewDefinition.GetCheckBox());

            listTD.SetColumnDefinition(tdcolEnabled, ControlListViewDefinition.GetCheckBox());
            listTD.SetColumnDefinition(tdcolTerminology, ControlListViewDefinition.GetCheckBox());
            listTD.SetColumnDefinition(tdcolUpdate, ControlListViewDefinition.GetCheckBox());

            SetData();
            UpdateControls();
        }

        private CPAIApplicationTools _ApplicationTools;
        /// <summary>
        /// Public, and shared with the caller: GetData writes the edited lists back into its TMs
        /// and TDs collections.
        /// </summary>
        public WorldServerSettings _Settings;



        /// <summary>
        /// Returns null when neither tab is selected; callers treat that as an empty list with no
        /// selection.
        /// </summary>
        private ControlListView GetActiveListView()
        {
            if (tabControl.SelectedTab == tabTM)
            {
                return listTM;
            }

            if (tabControl.SelectedTab == tabTD)
            {
                return listTD;
            }

            return null;
        }

        /// <summary>
        /// The n == 1 test short-circuits, so SelectedIndices[0] is read only when exactly one row
        /// is selected, and a null list is never dereferenced. Example: with 3 items and index 2
        /// selected, Move Down is off (2 == 3 - 1) and Move Up is on.
        /// </summary>
        private void UpdateControls()
        {
            var list = GetActiveListView();
            int count = list == null ? 0 : list.Items.Count;
            int n = list == null ? 0 : list.SelectedIndices.Count;

            btnSettings.Enabled = n == 1 && list == listTM;
            btnMoveDown.Enabled = n == 1 && list.SelectedIndices[0] != count - 1;
            btnMoveUp.Enabled = n == 1 && list.SelectedIndices[0] != 0;
            btnRemove.Enabled = n > 0;
            btnExport.Enabled = count > 0;
        }

        #region Event

        /// <summary>
        /// Raised by the add handlers after a provider is added, or when the accounts collection's
        /// hash code changes during a cancelled add dialog.
        /// </summary>
        public event DataChangedHandler DataChanged;
        public delegate void DataChangedHandler(object sender, EventArgs e);

        private void RaiseDataChangedEvent()
        {
            if (DataChanged != null)
            {
                DataChanged(this, EventArgs.Empty);
            }
        }

        #endregion


        #region Data

        /// <summary>
        /// Rebuilds both lists from _Settings, discarding any order changes, additions or removals
        /// not yet saved by GetData.
        /// </summary>
        public void SetData()
        {
            listTM.Items.Clear();
            foreach (TMSettings tm in _Settings.TMs)
            {
                AddItemToList(tm);
            }

            listTD.Items.Clear();
            foreach (TDSettings td in _Settings.TDs)
            {
                AddItemToList(td);
            }

            UpdateControls();
        }

        /// <summary>
        /// The Tag keeps the settings object so cell callbacks, removal and GetData can recover it.
        /// A type that is neither TMSettings nor TDSettings leaves list null and adds nothing.
        /// Example: a TD group gets imageStart 2 and ImageIndex 3.
        /// </summary>
        private void AddItemToList(ProviderSettings settings)
        {
            ListView list = null;
            int imageStart = 0;
            if (settings is TMSettings)
            {
                list = listTM;
            }
            else if (settings is TDSettings)
            {
                list = listTD;
                imageStart = 2;
            }

            if (list == null) return;

            var item = list.Items.Add(settings.Name);
            item.Tag = settings;
            item.ImageIndex = (settings.IsGroup) ? 1 + imageStart : imageStart;
            // Pads the item with empty subitems until every column has one, so the owner-drawn
            // list has a cell for each column.
            while (item.SubItems.Count < list.Columns.Count)
            {
                item.SubItems.Add("");
            }
        }

        /// <summary>
        /// Replaces both collections with the Tag objects in current display order, so the list
        /// views are the source of the saved order. It always returns true.
        /// </summary>
        public bool GetData()
        {
            _Settings.TMs.Clear();
            _Settings.TDs.Clear();

            foreach (ListViewItem item in listTM.Items)
            {
                var settings = item.Tag as TMSettings;
                _Settings.TMs.Add(settings);
            }

            foreach (ListViewItem item in listTD.Items)
            {
                var settings = item.Tag as TDSettings;
                _Settings.TDs.Add(settings);
            }

            return true;
        }

        #endregion

        #region TM

        /// <summary>
        /// Selects the TM tab first, so the new row appears in the visible list. The add dialog
        /// receives the shared Accounts collection. The hash codes taken before and after a
        /// cancelled dialog decide whether DataChanged is raised. This detects edits only as far as
        /// that type's GetHashCode reflects its content.
        /// </summary>
        private void btnAddTM_Click(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabTM;
            using (var dlg = new AddTMForm(_Settings.Accounts))
            {
                int hashCode = _Settings.Accounts.GetHashCode();
                var result = dlg.ShowDialog();
                if (result != DialogResult.OK)
                {
                    if (hashCode != _Settings.Accounts.GetHashCode())
                    {
                        RaiseDataChangedEvent();
                    }
                    return;
                }
                // OK with no TM chosen returns without adding a row or raising DataChanged.
                var settings = dlg.SelectedTM;
                if (settings == null)
                {
                    return;
                }
                AddItemToList(settings);
                RaiseDataChangedEvent();
            }
        }

        #endregion

        #region TD

        /// <summary>
        /// TD counterpart of btnAddTM_Click: same tab switch, hash-code check and add path, using
        /// SelectedTD.
        /// </summary>
        private void btnAddTD_Click(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabTD;
            using (var dlg = new AddTDForm(_Settings.Accounts))
            {
                int hashCode = _Settings.Accounts.GetHashCode();
                var result = dlg.ShowDialog();
                if (result != DialogResult.OK)
                {
                    if (hashCode != _Settings.Accounts.GetHashCode())
                    {
                        RaiseDataChangedEvent();
                    }
                    return;
                }
                var settings = dlg.SelectedTD;
                if (settings == null)
                {
                    return;
                }
                AddItemToList(settings);
                RaiseDataChangedEvent();
            }
        }

        #endregion

        /// <summary>
        /// Switching tabs changes which list UpdateControls inspects.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void listTM_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void listTD_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void listTMs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnSettings.PerformClick();
        }

        /// <summary>
        /// The dialog works on _Settings.Accounts itself; apart from the early return, its result
        /// has no effect here.
        /// </summary>
        private void btnServers_Click(object sender, EventArgs e)
        {
            using (var dlg = new AccountsForm(_Settings.Accounts))
            {
                var result = dlg.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Yields a settings object only when the TM tab is active and exactly one TM row is
        /// selected; otherwise it returns null.
        /// </summary>
        private ProviderSettings GetSelectedTM()
        {
            if (GetActiveListView() != listTM)
            {
                return null;
            }

            if (listTM.SelectedItems.Count != 1)
            {
                return null;
            }

            var item = listTM.SelectedItems[0];
            return item.Tag as ProviderSettings;
        }

        /// <summary>
        /// TMPropertyForm receives the settings object itself; the dialog result is ignored.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            var settings = GetSelectedTM();
            if (settings == null)
            {
                return;
            }
            using (var dlg = new TMPropertyForm(_ApplicationTools, settings))
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// The guards repeat UpdateControls' button rules, so the method is a no-op in any case
        /// where the buttons would be disabled. Example: with [A,B,C] and B at index 1, moving down
        /// removes B to give [A,C], then inserts it at 2, giving [A,C,B].
        /// </summary>
        private void MoveSelectedItem(bool down)
        {
            var list = GetActiveListView();
            int n = list == null ? 0 : list.SelectedIndices.Count;
            if (n != 1) return;

            int index = list.SelectedIndices[0];
            if (down && index >= list.Items.Count - 1) return;
            if (!down && index <= 0) return;

            var item = list.Items[index];
            list.Items.RemoveAt(index);
            if (down)
            {
                list.Items.Insert(index + 1, item);
            }
            else
            {
                list.Items.Insert(index - 1, item);
            }
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            MoveSelectedItem(true);
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            MoveSelectedItem(false);
        }

        /// <summary>
        /// Acts only when exactly one row is selected. The prompt formats the settings object into
        /// the resource text, and the row is removed only after the user confirms with Yes.
        /// _Settings changes only when GetData runs.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            var list = GetActiveListView();

            int n = list == null ? 0 : list.SelectedIndices.Count;
            if (n != 1) return;
            int index = list.SelectedIndices[0];

            var settings = list.Items[index].Tag as ProviderSettings;

            string msgtext = string.Format(Resources.strDeleteProviderPrompt, settings);
            if (MessageBox.Show(
                msgtext,
                Resources.strWorldServerSettings,
                MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            list.Items.RemoveAt(index);
        }

        #region List

        /// <summary>
        /// Maps each column header to a TMSettings property. The name column, and any header not
        /// matched, leave e.Data unchanged.
        /// </summary>
        private void listTM_GetCellData(object sender, CellDataEventArgs e)
        {
            var settings = e.Item.Tag as TMSettings;
            if (settings == null)
            {
                return;
            }
            if (e.Header == tmcolEnabled)
            {
                e.Data = settings.Enable;
                return;
            }
            if (e.Header == tmcolPreTrans)
            {
                e.Data = settings.UseForPreTranslation;
                return;
            }
            if (e.Header == tmcolFuzzy)
            {
                e.Data = settings.UseForFuzzy;
                return;
            }
            if (e.Header == tmcolPenalty)
            {
                e.Data = settings.Penalty;
                return;
            }
            if (e.Header == tmcolConcordance)
            {
                e.Data = settings.UseForConcordance;
                return;
            }
            if (e.Header == tmcolUpdate)
            {
                e.Data = settings.UseForUpdate;
            }
        }

        /// <summary>
        /// Incoming data is narrowed before dispatch: a non-bool value becomes false and a non-int
        /// value becomes 0. The matched column then stores whichever of the two fits it.
        /// </summary>
        private void listTM_SetCellData(object sender, CellDataEventArgs e)
        {
            var settings = e.Item.Tag as TMSettings;
            if (settings == null)
            {
                return;
            }
            bool checkData = false;
            if (e.Data is bool)
            {
                checkData = (bool)e.Data;
            }
            int penaltyData = 0;
            if (e.Data is int)
            {
                penaltyData = (int)e.Data;
            }
            if (e.Header == tmcolEnabled)
            {
                settings.Enable = checkData;
                return;
            }
            if (e.Header == tmcolPreTrans)
            {
                settings.UseForPreTranslation = checkData;
                return;
            }
            if (e.Header == tmcolFuzzy)
            {
                settings.UseForFuzzy = checkData;
                return;
            }
            if (e.Header == tmcolPenalty)
            {
                settings.Penalty = penaltyData;
                return;
            }
            if (e.Header == tmcolConcordance)
            {
                settings.UseForConcordance = checkData;
                return;
            }
            if (e.Header == tmcolUpdate)
            {
                settings.UseForUpdate = checkData;
            }
        }

        /// <summary>
        /// Name and Enabled cells stay active, so a disabled TM can still be switched back on.
        /// Every other cell follows the Enable flag.
        /// </summary>
        private void listTM_GetCellState(object sender, CellStateEventArgs e)
        {
            var settings = e.Item.Tag as TMSettings;
            if (settings == null)
            {
                return;
            }

            if (e.Header == tmcolName || e.Header == tmcolEnabled)
            {
                e.Enabled = true;
                return;
            }

            e.Enabled = settings.Enable;
        }


        /// <summary>
        /// TD counterpart of listTM_GetCellData, covering only the enabled, terminology and update
        /// flags.
        /// </summary>
        private void listTD_GetCellData(object sender, CellDataEventArgs e)
        {
            var settings = e.Item.Tag as TDSettings;
            if (settings == null)
            {
                return;
            }
            if (e.Header == tdcolEnabled)
            {
                e.Data = settings.Enable;
                return;
            }
            if (e.Header == tdcolTerminology)
            {
                e.Data = settings.UseForTerminology;
                return;
            }
            if (e.Header == tdcolUpdate)
            {
                e.Data = settings.UseForUpdate;
            }
        }

        /// <summary>
        /// Only boolean data is used here. Any other value is written as false to whichever flag
        /// column matches.
        /// </summary>
        private void listTD_SetCellData(object sender, CellDataEventArgs e)
        {
            var settings = e.Item.Tag as TDSettings;
            if (settings == null)
            {
                return;
            }
            bool checkData = false;
            if (e.Data is bool)
            {
                checkData = (bool)e.Data;
            }
            if (e.Header == tdcolEnabled)
            {
                settings.Enable = checkData;
                return;
            }
            if (e.Header == tdcolTerminology)
            {
                settings.UseForTerminology = checkData;
                return;
            }
            if (e.Header == tdcolUpdate)
            {
                settings.UseForUpdate = checkData;
            }
        }

        /// <summary>
        /// Same rule as for TMs: Name and Enabled stay active, and the remaining cells follow
        /// Enable.
        /// </summary>
        private void listTD_GetCellState(object sender, CellStateEventArgs e)
        {
            var settings = e.Item.Tag as TDSettings;
            if (settings == null)
            {
                return;
            }

            if (e.Header == tdcolName || e.Header == tdcolEnabled)
            {
                e.Enabled = true;
                return;
            }

            e.Enabled = settings.Enable;
        }

        #endregion
    }
}
