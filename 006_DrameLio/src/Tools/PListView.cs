/*
 * An owner-drawn ListView that lists translation-memory setup rows: each row has a name, checkbox
 * columns and an editable penalty. The checkbox states live in five bool lists that run parallel
 * to Items and are drawn in place of subitem text. The add, insert, remove and clear methods keep
 * those lists and the rows in step, and GetTMSetupItem copies a row back into a setup object. A
 * click near the middle of a checkbox cell flips its flag and repaints. A press and release over
 * the penalty cell opens one shared NumericUpDown over that cell, and when it loses focus its
 * value is written back to the cell.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Collections.Generic;

using DrameLio.Contracts;

namespace DrameLio.Tools
{
	public class PListView : ListView
	{
		#region Imports
		/// <summary>
		/// Holds the subitem-rectangle message constant and the SendMessage replacement that
		/// GetSubItemRect calls, with wParam as the row index and lParam.top carrying the subitem
		/// index in.
		/// </summary>
		internal class Win32
		{
			public const Int32 LVM_GETSUBITEMRECT = 0x1038;
			public const Int32 LVIR_BOUNDS = 0;

			/// <summary>
			/// Stands in for user32 SendMessage(LVM_GETSUBITEMRECT, LVIR_BOUNDS), which Mono does
			/// not handle: the subitem's bounds come from the list itself; 0 when there is none.
			/// </summary>
			public static int SendMessage(IntPtr hWnd, int messageID, int wParam, ref RECT lParam)
			{
				ListViewItem item = ((ListView)Control.FromHandle(hWnd)).Items[wParam];
				if (lParam.top >= item.SubItems.Count)
					return 0;
				Rectangle bounds = item.SubItems[lParam.top].Bounds;
				lParam = new RECT { left = bounds.Left, top = bounds.Top, right = bounds.Right, bottom = bounds.Bottom };
				return 1;
			}
		}
		/// <summary>
		/// Serves as both request and reply for SendMessage: top holds the subitem index going in,
		/// and all four fields hold pixel edges coming out.
		/// </summary>
		internal struct RECT
		{
			public int left;
			public int top;
			public int right;
			public int bottom;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Cell found by the last GetSubItemRect. Column 0 is the item text and 1 to 6 are the
		/// subitems added per row. -1 in both means no cell, and then OnLeaveUpdownPenalty writes
		/// nothing.
		/// </summary>
		int currentRow = -1;
		int currentColumn = -1;
		#endregion

		#region Functions
		/// <summary>
		/// Resets the current cell and probes each subitem of the row under the point in turn. It
		/// stops at the first subitem whose horizontal span holds the point, or at column 0 when
		/// the point is left of subitem 1.
		/// </summary>
		RECT GetSubItemRect(Point clickPoint)
		{
			RECT rc = new RECT();
			currentRow = -1;
			currentColumn = -1;
			ListViewItem lvi = GetItemAt(clickPoint.X, clickPoint.Y);
			if (lvi != null)
			{
				for (int i = 0; i < this.Columns.Count; i++)
				{
					// Subitem i+1 is requested, so the first probe is subitem 1. The previous call
					// overwrote rc with bounds, so top is set again on each pass.
					rc.top = i+1;
					rc.left = 0;
					try
					{
						int count = Win32.SendMessage(Handle, Win32.LVM_GETSUBITEMRECT, lvi.Index, ref rc);
						if (count != 0)
						{
							// A point left of subitem 1 lies in the item's own text, column 0.
							if (clickPoint.X < rc.left)
							{
								currentRow = lvi.Index;
								currentColumn = 0;
								break;
							}
							else if (clickPoint.X >= rc.left && clickPoint.X <= rc.right)
							{
								currentRow = lvi.Index;
								currentColumn = i + 1;
								break;
							}
						}
						else
						{
							// Once i+1 reaches the row's subitem count, SendMessage returns 0. The
							// exception is only traced below, and the loop goes on.
							throw new Win32Exception();
						}
					}
					catch (Win32Exception win32Error)
					{
						Trace.WriteLine(string.Format("Get subitem rect, {0}", win32Error.Message));
					}
				}
			}
			// After a hit, rc holds that subitem's bounds, which OnMouseUp uses to place the
			// editor. With no item under the point, rc stays all zero.
			return rc;
		}
		Rectangle ConvertRectangle(RECT rc)
		{
			return new Rectangle(rc.left, rc.top, rc.left-rc.right, rc.top-rc.bottom);
		}
		#endregion

		#region Constructors
		public PListView()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The editor is a child of the list, so its Location is in list client coordinates, and
		/// one instance serves every row. OwnerDraw must be on for the draw handlers to run.
		/// </summary>
		void InitializeComponent()
		{
			_UpDownPenalty = new NumericUpDown();
			_UpDownPenalty.Visible = false;
			_UpDownPenalty.Minimum = 0;
			_UpDownPenalty.Maximum = 100;
			_UpDownPenalty.Leave += new EventHandler(OnLeaveUpdownPenalty);
			_UpDownPenalty.KeyPress += new KeyPressEventHandler(OnKeyPressUpdownPenalty);
			this.Controls.Add(_UpDownPenalty);

			_ChkListEnable = new List<bool>();
			_ChkListPreTranslation = new List<bool>();
			_ChkListFuzzy = new List<bool>();
			_ChkListConcordance = new List<bool>();
			_ChkListUpdate = new List<bool>();

			this.OwnerDraw = true;

			MouseClick += new MouseEventHandler(OnMouseClick);
			DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(OnDrawColumnHeader);
			DrawSubItem += new DrawListViewSubItemEventHandler(OnDrawSubItem);
		}
		#endregion

		#region ListViewItem
		/// <summary>
		/// Appends a row whose subitems 1 to 6 are Enable, PreTranslation, Fuzzy, Penalty,
		/// Concordance and Update. Index 4 is the penalty that GetTMSetupItem and OnMouseUp read.
		/// Checkbox subitems have empty text because OnDrawSubItem paints them from the lists,
		/// which each get one entry so that list index equals row index.
		/// </summary>
		public void AddTMSetupItem(ISetupTranslationMemory transMemorySetup)
		{
			// ADD DATA
			ListViewItem itm = Items.Add(transMemorySetup.Name);
			itm.Tag = transMemorySetup;

			ListViewItem.ListViewSubItem sunItemEnable = new ListViewItem.ListViewSubItem();
			sunItemEnable.Name = "Enable";
			sunItemEnable.Text = string.Empty;
			itm.SubItems.Add(sunItemEnable);
			_ChkListEnable.Add(transMemorySetup.Enable);

			ListViewItem.ListViewSubItem sunItemPreTranslation = new ListViewItem.ListViewSubItem();
			sunItemPreTranslation.Name = "PreTranslation";
			sunItemPreTranslation.Text = string.Empty;
			itm.SubItems.Add(sunItemPreTranslation);
			_ChkListPreTranslation.Add(transMemorySetup.IsForPreTranslation());

			ListViewItem.ListViewSubItem sunItemFuzzy = new ListViewItem.ListViewSubItem();
			sunItemFuzzy.Name = "Fuzzy";
			sunItemFuzzy.Text = string.Empty;
			itm.SubItems.Add(sunItemFuzzy);
			_ChkListFuzzy.Add(transMemorySetup.IsForFuzzyTranslation());

			ListViewItem.ListViewSubItem sunItemPenalty = new ListViewItem.ListViewSubItem();
			sunItemPenalty.Name = "Penalty";
			// Penalty is the only subitem with text. It is shown by default drawing and edited
			// through the up-down control.
			sunItemPenalty.Text = transMemorySetup.Penalty.ToString();
			itm.SubItems.Add(sunItemPenalty);

			ListViewItem.ListViewSubItem sunItemConcordance = new ListViewItem.ListViewSubItem();
			sunItemConcordance.Name = "Concordance";
			sunItemConcordance.Text = string.Empty;
			itm.SubItems.Add(sunItemConcordance);
			_ChkListConcordance.Add(transMemorySetup.IsForConcordance());

			ListViewItem.ListViewSubItem sunItemUpdate = new ListViewItem.ListViewSubItem();
			sunItemUpdate.Name = "Update";
			sunItemUpdate.Text = string.Empty;
			itm.SubItems.Add(sunItemUpdate);
			_ChkListUpdate.Add(transMemorySetup.Update);
		}
		/// <summary>
		/// Uses the same subitem layout as AddTMSetupItem. Each flag list is inserted at index
		/// before the row enters Items at that index, so index must lie between 0 and the row
		/// count.
		/// </summary>
		public void InsertTMSetupItem(int index, ISetupTranslationMemory transMemorySetup)
		{
			// ADD DATA
			ListViewItem itm = new ListViewItem(transMemorySetup.Name);
			itm.Tag = transMemorySetup;
			
			ListViewItem.ListViewSubItem sunItemEnable = new ListViewItem.ListViewSubItem();
			sunItemEnable.Name = "Enable";
			sunItemEnable.Text = string.Empty;
			itm.SubItems.Add(sunItemEnable);
			_ChkListEnable.Insert(index, transMemorySetup.Enable);

			ListViewItem.ListViewSubItem sunItemPreTranslation = new ListViewItem.ListViewSubItem();
			sunItemPreTranslation.Name = "PreTranslation";
			sunItemPreTranslation.Text = string.Empty;
			itm.SubItems.Add(sunItemPreTranslation);
			_ChkListPreTranslation.Insert(index, transMemorySetup.IsForPreTranslation());

			ListViewItem.ListViewSubItem sunItemFuzzy = new ListViewItem.ListViewSubItem();
			sunItemFuzzy.Name = "Fuzzy";
			sunItemFuzzy.Text = string.Empty;
			itm.SubItems.Add(sunItemFuzzy);
			_ChkListFuzzy.Insert(index, transMemorySetup.IsForFuzzyTranslation());

			ListViewItem.ListViewSubItem sunItemPenalty = new ListViewItem.ListViewSubItem();
			sunItemPenalty.Name = "Penalty";
			sunItemPenalty.Text = transMemorySetup.Penalty.ToString();
			itm.SubItems.Add(sunItemPenalty);
			
			ListViewItem.ListViewSubItem sunItemConcordance = new ListViewItem.ListViewSubItem();
			sunItemConcordance.Name = "Concordance";
			sunItemConcordance.Text = string.Empty;
			itm.SubItems.Add(sunItemConcordance);
			_ChkListConcordance.Insert(index, transMemorySetup.IsForConcordance());

			ListViewItem.ListViewSubItem sunItemUpdate = new ListViewItem.ListViewSubItem();
			sunItemUpdate.Name = "Update";
			sunItemUpdate.Text = string.Empty;
			itm.SubItems.Add(sunItemUpdate);
			_ChkListUpdate.Insert(index, transMemorySetup.Update);

			Items.Insert(index, itm);
		}
		/// <summary>
		/// Fills the given object instead of returning one. The penalty comes from subitem 4's text
		/// through Convert.ToInt32, so that text must be an integer.
		/// </summary>
		public void GetTMSetupItem(int index, ISetupTranslationMemory transMemorySetup)
		{
			// GET DATA
			ListViewItem itm = Items[index];

			transMemorySetup.Enable = _ChkListEnable[index];
			transMemorySetup.SetPreTranslationFlag(_ChkListPreTranslation[index]);
			transMemorySetup.SetFuzzyTranslationFlag(_ChkListFuzzy[index]);
			transMemorySetup.Penalty = Convert.ToInt32(itm.SubItems[4].Text);
			transMemorySetup.SetConcordanceFlag(_ChkListConcordance[index]);
			transMemorySetup.Update = _ChkListUpdate[index];
		}
		/// <summary>
		/// Clears every flag list together with Items, so index alignment holds for rows added
		/// afterwards.
		/// </summary>
		public void ClearTMSetupItems()
		{
			// REMOVE DATA
			Items.Clear();
			_ChkListEnable.Clear();
			_ChkListPreTranslation.Clear();
			_ChkListFuzzy.Clear();
			_ChkListConcordance.Clear();
			_ChkListUpdate.Clear();
		}
		/// <summary>
		/// Removes the row and its entry at the same index from all five lists. An out-of-range
		/// index throws from Items.RemoveAt before any list changes.
		/// </summary>
		public void RemoveTMSetupItem(int index)
		{
			// REMOVE DATA
			Items.RemoveAt(index);
			_ChkListEnable.RemoveAt(index);
			_ChkListPreTranslation.RemoveAt(index);
			_ChkListFuzzy.RemoveAt(index);
			_ChkListConcordance.RemoveAt(index);
			_ChkListUpdate.RemoveAt(index);
		}
		#endregion

		#region Event
		/// <summary>
		/// Set by OnMouseDown and cleared by OnMouseUp, so the editor opens only after a press that
		/// began on the list.
		/// </summary>
		bool mouseDown = false;
		protected override void OnMouseDown(MouseEventArgs e)
		{
			try
			{
				mouseDown = true;
				_UpDownPenalty.Hide();
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			try
			{
				_UpDownPenalty.Visible = false;

				// The cell lookup runs only with FullRowSelect on. Clearing the flag makes one
				// press open the editor at most once.
				if (mouseDown && this.FullRowSelect)
				{
					mouseDown = false;
					RECT rc = GetSubItemRect(new Point(e.X, e.Y));
					// Column 4 is the Penalty subitem; any other column leaves the editor hidden.
					if (currentColumn == 4)
					{
						int itemHeight = this.Items[currentRow].Bounds.Height;
						// The editor takes the column's width and the row's height, and is placed
						// at the hit subitem's top-left taken from rc.
						Size size = new Size(this.Columns[currentColumn].Width, itemHeight);
						Point pt = currentColumn == 0 ? new Point(0, rc.top) : new Point(rc.left, rc.top);
						_UpDownPenalty.Size = size;
						_UpDownPenalty.Font = PTools.GetFontForControlHeight(itemHeight, _UpDownPenalty.Font);
						_UpDownPenalty.Location = pt;
						int val = 0;
						// If the cell text is not an integer, the editor keeps its previous value.
						// A parsed value outside 0 to 100 makes the Value setter throw, and the
						// catch traces it before Show runs, so the editor stays hidden.
						if (int.TryParse(this.Items[currentRow].SubItems[4].Text, out val))
						{
							_UpDownPenalty.Value = val;
						}
						_UpDownPenalty.Show();
						_UpDownPenalty.Focus();
					}
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
		}

		/// <summary>
		/// On focus loss, copies the editor's value into the cell chosen by the last
		/// GetSubItemRect.
		/// </summary>
		void OnLeaveUpdownPenalty(object sender, EventArgs e)
		{
			try
			{
				if (currentRow != -1 && currentColumn != -1)
				{
					Items[currentRow].SubItems[currentColumn].Text = _UpDownPenalty.Value.ToString();
					_UpDownPenalty.Hide();
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
		}
		void OnKeyPressUpdownPenalty(object sender, KeyPressEventArgs e)
		{
			// Key codes 13 and 27 are Enter and Escape; both only hide the editor.
			if (e.KeyChar == 13 || e.KeyChar == 27)
			{
				_UpDownPenalty.Hide();
			}
		}

		void OnMouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Left)
				{
					// A click outside every cell gives a null SubItem, and the exception that
					// follows is only traced.
					ListViewItem.ListViewSubItem itemClicked = this.HitTest(e.X, e.Y).SubItem;
					Point pntMouse = new Point(e.X, e.Y);
					// The hit strip is 12 pixels wide around the cell's horizontal centre and
					// spans its full height, matching where the box is painted. For a cell at X
					// 100 with width 60, it covers X 124 up to 136.
					Rectangle rect = new Rectangle(itemClicked.Bounds.X + (itemClicked.Bounds.Width / 2 - 6),
													itemClicked.Bounds.Y,
													12, 
													itemClicked.Bounds.Height);
					if (rect.Contains(pntMouse))
					{
						// The row comes from the hit test, so it is always the clicked row.
						int index = this.HitTest(e.X, e.Y).Item.Index;
						// A click in that strip over the name or Penalty cell matches no name
						// below and only triggers a repaint.
						if (itemClicked.Name == "Enable")
						{
							_ChkListEnable[index] = !_ChkListEnable[index];
						}

						if (itemClicked.Name == "PreTranslation")
						{
							_ChkListPreTranslation[index] = !_ChkListPreTranslation[index];
						}
						else if (itemClicked.Name == "Fuzzy")
						{
							_ChkListFuzzy[index] = !_ChkListFuzzy[index];
						}
						else if (itemClicked.Name == "Concordance")
						{
							_ChkListConcordance[index] = !_ChkListConcordance[index];
						}
						else if (itemClicked.Name == "Update")
						{
							_ChkListUpdate[index] = !_ChkListUpdate[index];
						}

						Invalidate();
					}
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
		}
		void OnDrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
		{
			e.DrawDefault = true;
		}
		/// <summary>
		/// Columns are matched from the right end, so the last six must be Enable, PreTranslation,
		/// Fuzzy, Penalty, Concordance and Update in that order, and any earlier columns draw by
		/// default. Flags are read by e.ItemIndex, so each list needs an entry for every row.
		/// </summary>
		void OnDrawSubItem(object sender, DrawListViewSubItemEventArgs e)
		{
			int columnIndex = e.ColumnIndex;
			if (columnIndex == Columns.Count-6)
			{
				Graphics grp = e.Graphics;
				CheckBoxState state = _ChkListEnable[e.ItemIndex] == true ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
				// The box's top-left sits 6 pixels left of and above the cell centre, the same
				// offset OnMouseClick tests.
				CheckBoxRenderer.DrawCheckBox(grp,
											  new Point(e.Bounds.X + (e.Bounds.Width / 2 - 6), e.Bounds.Y + (e.Bounds.Height / 2 - 6)),
											  state);
			}
			else if (columnIndex == Columns.Count-5)
			{
				Graphics grp = e.Graphics;
				CheckBoxState state = _ChkListPreTranslation[e.ItemIndex] == true ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
				CheckBoxRenderer.DrawCheckBox(grp,
											  new Point(e.Bounds.X + (e.Bounds.Width / 2 - 6), e.Bounds.Y + (e.Bounds.Height / 2 - 6)),
											  state);
			}
			else if (columnIndex == Columns.Count-4)
			{
				Graphics grp = e.Graphics;
				CheckBoxState state = _ChkListFuzzy[e.ItemIndex] == true ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
				CheckBoxRenderer.DrawCheckBox(grp,
											  new Point(e.Bounds.X + (e.Bounds.Width / 2 - 6), e.Bounds.Y + (e.Bounds.Height / 2 - 6)),
											  state);
			}
			else if (columnIndex == Columns.Count-3)
			{
				e.DrawDefault = true;
			}
			else if (columnIndex == Columns.Count-2)
			{
				Graphics grp = e.Graphics;
				CheckBoxState state = _ChkListConcordance[e.ItemIndex] == true ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
				CheckBoxRenderer.DrawCheckBox(grp,
											  new Point(e.Bounds.X + (e.Bounds.Width / 2 - 6), e.Bounds.Y + (e.Bounds.Height / 2 - 6)),
											  state);
			}
			else if (columnIndex == Columns.Count-1)
			{
				Graphics grp = e.Graphics;
				CheckBoxState state = _ChkListUpdate[e.ItemIndex] == true ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
				CheckBoxRenderer.DrawCheckBox(grp,
											  new Point(e.Bounds.X + (e.Bounds.Width / 2 - 6), e.Bounds.Y + (e.Bounds.Height / 2 - 6)),
											  state);
			}
			else
			{
				e.DrawDefault = true;
			}
		}
		#endregion

		#region Private members
		/// <summary>
		/// The single editor, moved over whichever penalty cell is being edited.
		/// </summary>
		NumericUpDown _UpDownPenalty;
		/// <summary>
		/// Flag lists with one entry per row in row order. The add, insert, remove and clear
		/// methods keep them in step with Items.
		/// </summary>
		List<bool> _ChkListEnable;
		List<bool> _ChkListPreTranslation;
		List<bool> _ChkListFuzzy;
		List<bool> _ChkListConcordance;
		List<bool> _ChkListUpdate;
		#endregion
	}
}
