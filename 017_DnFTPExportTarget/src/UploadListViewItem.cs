/*
 * Holds one list row's state: the export file, the chosen user or connection, and the transfer
 * status, progress and error message. The file's mode sorts the row into upload or download and
 * into bundle or project sync, and each of the six modes tested falls into exactly one side of
 * each pair. UpdateProgress copies a task's state into the row and shows a progress bar over the
 * Status cell while the transfer is Active.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace DnFTPExportTarget
{
	internal class UploadListViewItem : ListViewItem
	{
		public CPAIExportTargetFile File;
		public FTPUser User;
		public FTPConnection Connection;
		public FTPStatus Status;
		public int Progress;
		public string ErrorMessage;
		ProgressBar ProgressBar;

		/// <summary>
		/// The four empty subitems, together with the item's own text, give the row five cells for
		/// the list's columns.
		/// </summary>
		public UploadListViewItem(CPAIExportTargetFile file)
		{
			this.File = file;
			this.User = null;
			this.Status = FTPStatus.Null;
			this.Progress = 0;
			this.ErrorMessage = "";
			this.SubItems.Add("");
			this.SubItems.Add("");
			this.SubItems.Add("");
			this.SubItems.Add("");
		}
		public bool IsUpload
		{
			get
			{
				if(this.File.Mode == SyncBundleMode.Export
				|| this.File.Mode == SyncBundleMode.ProjectToFtp
				|| this.File.Mode == SyncBundleMode.MirError)
					return true;
				return false;
			}
		}
		public bool IsDownload
		{
			get
			{
				if(this.File.Mode == SyncBundleMode.FtpToProject
				|| this.File.Mode == SyncBundleMode.Import
				|| this.File.Mode == SyncBundleMode.PrjError)
					return true;
				return false;
			}
		}
		public bool SyncWithProject
		{
			get
			{
				if(this.File.Mode == SyncBundleMode.ProjectToFtp
				|| this.File.Mode == SyncBundleMode.FtpToProject
				|| this.File.Mode == SyncBundleMode.PrjError)
					return true;
				return false;
			}
		}
		public bool SyncWithBundle
		{
			get
			{
				if(this.File.Mode == SyncBundleMode.Import
				|| this.File.Mode == SyncBundleMode.Export
				|| this.File.Mode == SyncBundleMode.MirError)
					return true;
				return false;
			}
		}

		/// <summary>
		/// Does nothing when neither status nor progress changed, so a changed ErrorMessage alone
		/// is not copied. Crossing into or out of Active redraws the row and shows or hides the
		/// bar. While Active, only the bar value is set, and progress outside 0 to 100 is ignored.
		/// Any other status redraws the row so its status text appears.
		/// </summary>
		internal void UpdateProgress(FtpClientTask task)
		{
			if(this.Status == task.Status && this.Progress == task.Progress)
				return;
			bool redraw = false;
			if((this.Status == FTPStatus.Active) != (task.Status == FTPStatus.Active))
				redraw = true;
			this.Status = task.Status;
			this.Progress = task.Progress;
			this.ErrorMessage = task.ErrorMessage;
			if(redraw)
			{
				this.ListView.RedrawItems(this.Index, this.Index, false);
				this.SwitchProgressBar(this.Status == FTPStatus.Active);
			}

			if(this.Status == FTPStatus.Active)
			{
				if(this.Progress >= 0 && this.Progress <= 100)
					this.ProgressBar.Value = this.Progress;
			}
			else
			{
				this.ListView.RedrawItems(this.Index, this.Index, false);
			}
		}

		/// <summary>
		/// Creates the bar on first use as a child of the list; hiding relies on the bar having
		/// been made when the row last became Active.
		/// </summary>
		void SwitchProgressBar(bool bShow)
		{
			if(bShow)
			{
				if(this.ProgressBar == null)
				{
					this.ProgressBar = new ProgressBar();
					this.ProgressBar.Parent = this.ListView;
				}
				this.ProgressBar.Visible = true;
				this.RepositionProgressBar();
			}
			else
				this.ProgressBar.Visible= false;
		}

		internal void RepositionProgressBar()
		{
			if(this.ProgressBar == null)
				return;
			Rectangle rect = this.SubItems[(int)UploadListView.ColumnIndex.Status].Bounds;
			// Leaves a 2-pixel margin on each side, so a 100 by 20 cell gives a 96 by 16 bar.
			rect.Inflate(-2, -2);
			this.ProgressBar.SetBounds(rect.Left, rect.Top, rect.Width, rect.Height);
		}

	}

}
