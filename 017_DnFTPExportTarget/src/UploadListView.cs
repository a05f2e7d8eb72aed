/*
 * Owner-drawn list of files to transfer, with one UploadListViewItem per file, where each row is
 * bound either to an FTP user or to an FTP connection. Rows are added first.
 * SetUsersAndConnections then resolves each row's choice against the given lists and stores them
 * for the popup menus to list later. The drawing overrides render each column from the row's
 * fields. A click on the small arrow at the right of the User or Connection cell opens a menu that
 * replaces that choice and redraws the row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace DnFTPExportTarget
{
	internal class UploadListView : ListView
	{
		/// <summary>
		/// Lists last passed to SetUsersAndConnections; the popup menus enumerate them and map a
		/// chosen menu index back into them.
		/// </summary>
		private FTPUsers _Users;
		private FTPConnections _Connections;

		internal UploadListViewItem AddUploadItem(CPAIExportTargetFile file)
		{
			UploadListViewItem item = new UploadListViewItem(file);
			this.Items.Add(item);

			return item;
		}

		/// <summary>
		/// Bundle rows keep their user if a user of the same name exists, else get one from
		/// FindBestMatch. Project rows keep a same-named connection, else take the connection named
		/// by the file's ExportInfo, else the first connection. For example, with connections A and
		/// B and a row whose connection was C and whose ExportInfo is B, the row ends up on B. Rows
		/// in neither mode are left unchanged.
		/// </summary>
		internal void SetUsersAndConnections(FTPUsers users, FTPConnections connections)
		{
			this._Users = users;
			this._Connections = connections;
			// Counts how many items with the same ExportID and language have already been given a best-match
			// user. The first item gets index 0, and each later one gets the running count before
			// it is bumped (0, 1, 2, ...).
			Dictionary<Tuple<int, int>, int> dupDictionary = new Dictionary<Tuple<int, int>, int>();

			foreach(ListViewItem item in this.Items)
			{
				UploadListViewItem uploadItem = item as UploadListViewItem;
				if(uploadItem != null)
				{
					if(uploadItem.SyncWithBundle)
					{
						// With no users the row is cleared; otherwise the old user is looked up by
						// name so the row refers to the entry in the new list, and a name no
						// longer present leaves it null.
						if(this._Users.Count == 0)
							uploadItem.User = null;
						else if(uploadItem.User != null)
						{
							string name = uploadItem.User.Name;
							uploadItem.User = this._Users.Find(name);
						}
						// Only rows still without a user reach best-match and are counted per
						// export ID and language pair; that index is passed to FindBestMatch along
						// with the language and ExportInfo.
						if(uploadItem.User == null)
						{
							int dupIndex = 0;
							var dupKey = Tuple.Create(uploadItem.File.ExportID, uploadItem.File.LangID);
							if(dupDictionary.ContainsKey(dupKey))
								dupIndex = dupDictionary[dupKey]++;
							else
								dupDictionary[dupKey] = 1;
							uploadItem.User = this._Users.FindBestMatch(uploadItem.File.LangID, uploadItem.File.ExportInfo, dupIndex);
						}
					}
					else if(uploadItem.SyncWithProject)
					{
						if(this._Connections.Count == 0)
							uploadItem.Connection = null;
						else
						{
							if(uploadItem.Connection != null)
							{
								string name = uploadItem.Connection.Name;
								uploadItem.Connection = this._Connections.Find(name);
							}
							if(uploadItem.Connection == null)
							{
								if(!string.IsNullOrEmpty(uploadItem.File.ExportInfo))
									uploadItem.Connection = this._Connections.Find(uploadItem.File.ExportInfo);
							}
							// Fallback so that a project row always has a connection while the
							// connection list is non-empty.
							if(uploadItem.Connection == null)
								uploadItem.Connection = this._Connections[0];
						}
					}
				}
			}
		}

		/// <summary>
		/// Column headers keep the system look; only the rows are custom-drawn.
		/// </summary>
		protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
		{
			e.DrawDefault = true;
		}

		/// <summary>
		/// Paints only the row background, light blue when selected; all text and arrow images come
		/// from OnDrawSubItem, which draws on top of it.
		/// </summary>
		protected override void OnDrawItem(DrawListViewItemEventArgs e)
		{
			Color color = this.BackColor;
			if((e.State & ListViewItemStates.Selected) != 0)
				color = Color.FromArgb(196, 221, 252);
			e.Graphics.FillRectangle(new SolidBrush(color), e.Bounds);
		}

		/// <summary>
		/// Values serve both as column indices and as subitem indices, so their order must follow
		/// the order of the list's columns.
		/// </summary>
		internal enum ColumnIndex
		{
			FileName,
			Direction,
			User,
			Connection,
			Status,
			Error,
		}

		/// <summary>
		/// Chooses the text for one cell from the row's fields and draws it in black on a single
		/// line, ending in an ellipsis when it does not fit. Cells whose text stays empty draw
		/// nothing over the background.
		/// </summary>
		protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
		{
			UploadListViewItem item = e.Item as UploadListViewItem;
			if(item == null)
				return;

			Rectangle subItemRect = e.Bounds;
			string text = "";
			switch((ColumnIndex)e.ColumnIndex)
			{
				case ColumnIndex.FileName:
					text = Path.GetFileName(item.File.Path);
					break;
				case ColumnIndex.Direction:
					if(item.IsDownload)
						text = "Download";
					else if(item.IsUpload)
						text = "Upload";
					break;
				case ColumnIndex.User:
					// For bundle rows the user is editable: 18 pixels on the right are kept for
					// the drop-down arrow image, and the text is clipped to the rest.
					if(item.SyncWithBundle)
					{
						if(item.User != null)
							text = item.User.Name;
						subItemRect.Width = subItemRect.Width - 18;
						e.Graphics.DrawImage(Properties.Resources.ComboDown, new System.Drawing.Point(subItemRect.Right + 1, subItemRect.Top + 2));
					}
					break;
				case ColumnIndex.Connection:
					// Bundle rows show their user's connection as read-only text with no arrow;
					// project rows show their own connection with an arrow, as in the User column.
					if(item.SyncWithBundle)
					{
						if(item.User != null)
							text = item.User.Connection;
					}
					else if(item.SyncWithProject)
					{
						if(item.Connection != null)
							text = item.Connection.Name;
						subItemRect.Width = subItemRect.Width - 18;
						e.Graphics.DrawImage(Properties.Resources.ComboDown, new System.Drawing.Point(subItemRect.Right + 1, subItemRect.Top + 2));
					}
					break;
				case ColumnIndex.Status:
					// Active has no text here because the row's progress bar, laid over this cell,
					// stands in for it.
					switch(item.Status)
					{
						case FTPStatus.Null:
							break;
						case FTPStatus.Waiting:
							text = "Waiting";
							break;
						case FTPStatus.Connecting:
							text = "Connecting...";
							break;
						case FTPStatus.OK:
							text = "OK";
							break;
						case FTPStatus.Error:
							text = "Error";
							break;
						case FTPStatus.FileNotFound:
							text = "File not found";
							break;
					}
					break;
			}

			if(!string.IsNullOrEmpty(text))
			{
				SolidBrush brush = new SolidBrush(Color.Black);
				StringFormat fmt = new StringFormat();
				fmt.FormatFlags = StringFormatFlags.NoWrap;
				fmt.Trimming = StringTrimming.EllipsisCharacter;
				e.Graphics.DrawString(text, this.Font, brush, subItemRect, fmt);
				brush.Dispose();
			}
		}

		/// <summary>
		/// Opens a popup only when the click falls in the 18-pixel strip at the right edge of the
		/// editable cell: Connection for project rows, User for all others. For example, a cell
		/// spanning x 100 to 220 reacts only to clicks from 202 to 219.
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			ListViewHitTestInfo hit = this.HitTest(e.Location);
			if(hit == null || hit.Item == null)
				return;
			UploadListViewItem item = hit.Item as UploadListViewItem;
			if(item == null)
				return;
			ColumnIndex index;
			if(item.SyncWithProject)
				index = ColumnIndex.Connection;
			else
				index = ColumnIndex.User;
			Rectangle rect = hit.Item.SubItems[(int)index].Bounds;
			rect.X = rect.Right - 18;
			rect.Width = 18;
			if(!rect.Contains(e.Location))
				return;

			// The menu is anchored at the bottom-right corner of the strip, just under the cell,
			// and extends to the left of that point.
			Point pt = new Point(rect.Right, rect.Bottom);
			if(item.SyncWithProject)
				this.DoConnectionPopup(hit, pt);
			else
				this.DoUserPopup(hit, pt);

		}

		/// <summary>
		/// Builds one menu entry per user in list order, each tagged with the clicked row, so an
		/// entry's Index later names the same position in _Users.
		/// </summary>
		private void DoUserPopup(ListViewHitTestInfo hit, Point pt)
		{
			ContextMenu popup = new ContextMenu();

			foreach(FTPUser user in this._Users)
			{
				MenuItem popupItem = new MenuItem(user.Name, new EventHandler(this.OnUserPopupItem));
				popupItem.Tag = hit.Item;
				popup.MenuItems.Add(popupItem);
			}

			popup.Show(this, pt, LeftRightAlignment.Left);
		}

		/// <summary>
		/// Maps the chosen entry back by position; the range check skips the choice if the user
		/// list has shrunk since the menu was built. The row is then redrawn to show the new user.
		/// </summary>
		private void OnUserPopupItem(object sender, System.EventArgs e)
		{
			MenuItem item = (MenuItem)sender;
			if(item.Index >= 0 && item.Index < this._Users.Count)
			{
				UploadListViewItem uploadItem = item.Tag as UploadListViewItem;
				if(uploadItem != null)
				{
					uploadItem.User = this._Users[item.Index];
					this.RedrawItems(uploadItem.Index, uploadItem.Index, true);
				}
			}
		}

		/// <summary>
		/// Same as DoUserPopup, listing connections instead of users.
		/// </summary>
		private void DoConnectionPopup(ListViewHitTestInfo hit, Point pt)
		{
			ContextMenu popup = new ContextMenu();

			foreach(FTPConnection conn in this._Connections)
			{
				MenuItem popupItem = new MenuItem(conn.Name, new EventHandler(this.OnConnectionPopupItem));
				popupItem.Tag = hit.Item;
				popup.MenuItems.Add(popupItem);
			}

			popup.Show(this, pt, LeftRightAlignment.Left);
		}

		/// <summary>
		/// Same positional mapping as OnUserPopupItem, applied to the connection list.
		/// </summary>
		private void OnConnectionPopupItem(object sender, System.EventArgs e)
		{
			MenuItem item = (MenuItem)sender;
			if(item.Index >= 0 && item.Index < this._Connections.Count)
			{
				UploadListViewItem uploadItem = item.Tag as UploadListViewItem;
				if(uploadItem != null)
				{
					uploadItem.Connection = this._Connections[item.Index];
					this.RedrawItems(uploadItem.Index, uploadItem.Index, true);
				}
			}
		}

		/// <summary>
		/// Progress bars are child controls laid over the Status cells, so when that column is
		/// resized each row moves its bar to the new cell bounds.
		/// </summary>
		protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
		{
			base.OnColumnWidthChanged(e);
			if(e.ColumnIndex == (int)ColumnIndex.Status)
			{
				foreach(ListViewItem item in this.Items)
				{
					UploadListViewItem uploadItem = item as UploadListViewItem;
					if (uploadItem != null)
						uploadItem.RepositionProgressBar();
				}
			}
		}

	}

}
