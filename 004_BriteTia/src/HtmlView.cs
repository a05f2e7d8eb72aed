using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using Pass;
using Pass.AddIn.Framework;
using Pass.AddIn.Core;
using Pass.HtmlEditor;
using Pass.HtmlTagging;

using System.IO;

namespace BriteTia
{
	/// <summary>
	/// Custom editor that previews the HTML being localized in a browser control and keeps the
	/// preview's selected segment and the editor's token selection in step.
	/// </summary>
	public class HtmlView: IPAINetCustomEditor
	{
		private HtmlEditorControl m_control;
		private string            _TempFilePath;
		private string            _RefFilePath;
		private CPAIResourceEditor  m_editor;
		private CPAIResource m_resource;
		private PropSelectionType m_Selection;
		private bool _IsHTMLResource;

		/// <summary>
		/// Segment index last sent to the preview; -1 means none yet, so the first selection change
		/// always highlights.
		/// </summary>
		private int m_lasttokenIndex = -1;
		/// <summary>
		/// Handle of the browser's inner window; stays zero until the control has created it.
		/// </summary>
		private IntPtr m_rootWindow = IntPtr.Zero;

		public HtmlView(CPAIResourceEditor editor, CPAIResource resource, CPAIAddIn addin, bool ignoreComments)
		{
			// Any failure while loading leaves the editor with a hidden, empty preview instead of
			// throwing into the host.
			try
			{
				m_editor   = editor;
				m_resource = resource;
				m_Selection = editor.GetCurrentDisplay();
				m_control = new HtmlEditorControl();
				m_control.SelectedSegmentChanged += new SelectedSegmentChangedEventHandler(this.SelectedSegmentChanged);

				m_control.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				m_control.Dock        = System.Windows.Forms.DockStyle.Fill;

				// The control is hidden until the host first reports a size in OnSize.
				editor.SetChild( m_control, true);
				m_control.Hide();

				object sourceRes = editor.GetStringList().GetFileOptions().GetProperty( CustFileProperty.SourceFile);
				object targetRes = editor.GetStringList().GetFileOptions().GetProperty( CustFileProperty.TargetFile);

				// A non-null temp file means the strings come from a file on disk; otherwise the
				// page bytes are read from the resource's "HTMLPage" property.
				string filename = editor.GetStringList().GetResFile( addin, enmResFileStoreType.Temp, "file");
				if (filename != null)
				{
					_IsHTMLResource = false;
					using ( FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read) )
					{
						// The cast limits the file to int range, and a single Read is assumed to
						// fill the whole buffer.
						int fileSize   = (int)fs.Length;
						byte[] bytes   = new byte[fileSize];
						fs.Read(bytes, 0, fileSize);

						// The parser only sees the bytes after any leading XHTML instructions, so
						// the stream starts at that offset.
						int skip = Tools.SkipXHTMLInstructions(bytes);
						using ( MemoryStream stream = new MemoryStream(bytes, skip, fileSize-skip ) )
						{
							string txt = null;
							SourceOptions htmlSOptions = new SourceOptions();
							htmlSOptions.DeleteComments = ignoreComments;

							using ( HtmlParser parser = new HtmlParser(stream, System.Text.Encoding.UTF8, htmlSOptions))
							{
								txt = parser.GetPreprocessedDocument();

								// CalculateRefFilePath reads _IsHTMLResource, so that flag must be
								// set before this point.
								_TempFilePath = Path.GetTempFileName();

								// calculate Ref. Path. A file is needed because of images and links
								CalculateRefFilePath();

								// on Unicode chars also we need to save a copy
								// if there's no ref. file, because IE need to know the 
								// char, using Encoding.Default save path doesn't work
								// because the document is an roman char document
								if (parser.SourceFileEncoding == System.Text.Encoding.Unicode)
									_TempFilePath = Path.ChangeExtension(_TempFilePath, "htm");

								// The temp file is written in the source encoding so the browser
								// decodes the preprocessed text the same way it was read.
								File.WriteAllText(_TempFilePath, txt, parser.SourceFileEncoding);
							}
						}

						// The handler is attached before loading so that segment text and the base
						// path are applied once the document is ready.
						m_control.LoadCompleted += new EventHandler(m_control_LoadCompleted);
						m_control.LoadHtmlDocument(_TempFilePath);
					}
				}
				else
				{
					// proc data from resource, also must be preprocessed
					_IsHTMLResource = true;
					object o  = resource.GetProperty( "HTMLPage" );
					byte[] htmlpage = (byte[]) o;
					int fileSize = htmlpage.Length;

					int skip = Tools.SkipXHTMLInstructions(htmlpage);
					using (MemoryStream stream = new MemoryStream(htmlpage, skip, fileSize - skip))
					{
						string txt = null;
						SourceOptions htmlSOptions = new SourceOptions();
						htmlSOptions.DeleteComments = ignoreComments;

						using (HtmlParser parser = new HtmlParser(stream, System.Text.Encoding.UTF8, htmlSOptions))
						{
							txt = parser.GetPreprocessedDocument();

							_TempFilePath = Path.GetTempFileName();

							// calculate Ref. Path. A file is needed because of images and links
							CalculateRefFilePath();

							if (parser.SourceFileEncoding == System.Text.Encoding.Unicode)
								_TempFilePath = Path.ChangeExtension(_TempFilePath, "htm");

							File.WriteAllText(_TempFilePath, txt, parser.SourceFileEncoding);
						}
					}

					m_control.LoadCompleted += new EventHandler( m_control_LoadCompleted );
					m_control.LoadHtmlDocument(_TempFilePath);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Works out the path whose folder becomes the preview's base for relative images and
		/// links; it defaults to the linked source or target file.
		/// </summary>
		private void CalculateRefFilePath()
		{
			CPAIFileOptions proOptions = m_editor.GetStringList().GetFileOptions();
			if( m_Selection == PropSelectionType.SourceFileBuffer)
			{
				proOptions = proOptions.GetSourceFileOptions();
			}

			CustFileProperty propType;
			if( m_Selection == PropSelectionType.SourceFileBuffer)
			{
				propType = CustFileProperty.SourceFile;
			}
			else
			{
				propType = CustFileProperty.TargetFile;
			}

			string linkedFile = proOptions.GetProperty( propType) as string;
			_RefFilePath = linkedFile;
			// Only pages taken from a resource inside a help project need the path adjusted to
			// their subfolder.
			if (!_IsHTMLResource)
				return;

			string customEditorId = m_resource.GetProperty(enmDefaultResourceProperties.CustomEditorId) as string;
			string filepath = m_resource.GetProperty(enmDefaultResourceProperties.FilePath) as string; 

			// For a page inside a help project, the resource's own folder is appended to the
			// project folder, so a page at "html\a.htm" resolves against "<project dir>\html".
			if ( string.Compare( customEditorId, "AddIn:HTML Parser", true) == 0 &&
				string.Compare(Path.GetExtension(linkedFile), ".hhp", true) == 0 )
			{
				string folder = Path.GetDirectoryName(filepath);
				if ( folder != "")
				{
					_RefFilePath = Path.GetDirectoryName(_RefFilePath);
					_RefFilePath += @"\";
					_RefFilePath += folder;
					// A dummy file name is appended so that the later Path.GetDirectoryName
					// returns the folder itself.
					_RefFilePath += @"\file.tmp";
				}
			}
			else
			{
				SourceOptions sOptions = new SourceOptions(proOptions);
				if ( sOptions.CHMOptions == null)
					return;

				if ( string.Compare( customEditorId, "AddIn:HTML Parser", true) == 0 &&
					string.Compare( Path.GetExtension(linkedFile), ".chm", true) == 0 )
				{
					if ( m_Selection == PropSelectionType.SourceFileBuffer)
					{
						if (string.IsNullOrEmpty( sOptions.CHMOptions.ProjectFile))
							return;
						_RefFilePath = sOptions.CHMOptions.GetFullProjectFile(m_resource.GetProject());
					}
					else if (m_Selection == PropSelectionType.TargetFileBuffer)
					{
						CHMTargetOptions targetOptions = sOptions.CHMOptions.TargetDefaults;
						// A target folder exists only when output is stored to a folder; otherwise
						// the linked file stays the reference.
						if ( targetOptions.TargetFileMode != CHMTargetFileMode.StoreToFolder)
							return;
						if (string.IsNullOrEmpty(targetOptions.TargetFileFolder))
							return;
						_RefFilePath = targetOptions.GetFullTargetFileFolder(m_resource.GetProject());

						_RefFilePath += @"\file.tmp";
					}
					string folder = Path.GetDirectoryName(filepath);
					if ( folder != "")
					{
						_RefFilePath = Path.GetDirectoryName(_RefFilePath);
						_RefFilePath += @"\";
						_RefFilePath += folder;
						_RefFilePath += @"\file.tmp";
					}
				}
			}
		}

		/// <summary>
		/// Sets the base URL, then pushes the text of every segment into the preview, and finally
		/// caches the browser handle.
		/// </summary>
		private void m_control_LoadCompleted(object sender, EventArgs e)
		{
			if ( !string.IsNullOrEmpty( _RefFilePath) )
				m_control.SetBase( Path.GetDirectoryName(_RefFilePath) );

			m_control.Refresh();

			int ret = 0;
			int segmentIndex = 0;
			// SetSegmentData returns -1 only once the index passes the token count, so this visits
			// every token once.
			while(ret != -1)
			{
				ret = SetSegmentData(segmentIndex);
				segmentIndex ++;
			}

			// get root window handle
			m_rootWindow = m_control.GetWebBrowserHandle();
			m_control.Refresh();
		}

		/// <summary>
		/// Gathers the original text of every token sharing this token's segment number, joined
		/// with single spaces, and sends it to the preview. Returns the index it was given, or -1
		/// when that index is out of range.
		/// </summary>
		private int SetSegmentData(int index)
		{
			int startIndex = index;
			int count   = m_resource.GetTokenCount();
			if (index >= count)
				return -1;

			StringBuilder data = new StringBuilder();
			CPAIToken tok = m_resource.GetToken(index,false);
			// The XmlData property holds the number of the HTML segment the token belongs to;
			// tokens of one segment are expected to be contiguous.
			int segmentIndex = (int)tok.GetProperty( enmTokenProperties.XmlData, m_Selection);
			int prevSegmentIndex = segmentIndex;
			int segmentStartTokenIndex = index;
			// Walks backwards to the first token of the segment; for tokens 3..5 in segment 7,
			// index 5 ends with the start at 3.
			while (index > 0)
			{
				index --;
				tok = m_resource.GetToken(index, false);
				prevSegmentIndex = (int)tok.GetProperty( enmTokenProperties.XmlData, m_Selection);
				if (prevSegmentIndex != segmentIndex)
					break;

				segmentStartTokenIndex --;
			}

			tok = m_resource.GetToken(segmentStartTokenIndex, false);
			data.Append( (string)tok.GetProperty( enmTokenProperties.OriginalText, m_Selection) );

			while(++segmentStartTokenIndex < count)
			{
				tok = m_resource.GetToken(segmentStartTokenIndex, false);
				prevSegmentIndex = (int)tok.GetProperty( enmTokenProperties.XmlData, m_Selection);
				if (prevSegmentIndex != segmentIndex)
					break;

				data.Append(" ");
				data.Append( (string)tok.GetProperty( enmTokenProperties.OriginalText, m_Selection) );
			}

			m_control.SetSegmentText(segmentIndex, data.ToString());

			return startIndex;
		}

		/// <summary>
		/// Selects the first token whose segment number matches the one clicked in the preview.
		/// </summary>
		private void SelectedSegmentChanged(object sender, int selectedIndex)
		{
			int count = m_resource.GetTokenCount();
			for (int i = 0; i < count; i++)
			{
				CPAIToken tok = m_resource.GetToken(i, false);
				int segmentIndex = (int)tok.GetProperty( enmTokenProperties.XmlData, m_Selection);
				if (selectedIndex == segmentIndex)
				{
					m_editor.Select(i, true, false);
					return;
				}
			}
		}

		/// <summary>
		/// Destroys the editor.
		/// </summary>
		/// <returns>A correct value</returns>
		public int Destroy()
		{
			if (m_control != null)
				m_control.Dispose();

			if ( File.Exists(_TempFilePath) )
				File.Delete(_TempFilePath);

			return 0;
		}

		/// <summary>
		/// Gets the information data.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <returns>A correct value</returns>
		public int GetInfoData( ref CPAICEInfo info)
		{
			info.SizeMode = enmCustomEditorSizeMode.FixHeight;
			info.Flags    = enmCustomControlFlags.NeedPaintEvent | enmCustomControlFlags.NeedSelChangeEvent;
			return 0;
		}

		/// <summary>
		/// Gets the size.
		/// </summary>
		/// <returns>Custom editor size</returns>
		public System.Drawing.Size GetSize()
		{
			return new System.Drawing.Size(0, 0);
		}

		/// <summary>
		/// Notify that the token selection is changed. Please note that this 
		///  message is also sent in the case of a TAB key press even if the new 
		///  selection is the only one selected token. 
		/// </summary>
		/// <param name="tokensel">Selection is being changed</param>
		/// <param name="redraw">if set to <c>true</c> [redraw].</param>
		/// <returns>A correct value</returns>
		public int OnSelChange(CPAITokenSelection tokensel, ref bool redraw)
		{
			int count = tokensel.GetCount();
			if (count == 0)
				return 0;

			int tokenIndex = 0;
			CPAIToken tok = tokensel.GetToken(0,ref tokenIndex,false); 
			if (tok == null)
				return 0;

			// Refreshes the segment text first, so the preview shows the current strings before it
			// highlights the segment.
			SetSegmentData(tokenIndex);

			// update segment
			int segmentIndex = (int)tok.GetProperty( enmTokenProperties.XmlData, m_Selection);
			// Only a change of segment triggers a highlight, which avoids reselecting while moving
			// between tokens of the same segment.
			if (m_lasttokenIndex != segmentIndex)
			{
				m_control.SelectSegmentByIndex(segmentIndex);
			}

			m_lasttokenIndex = segmentIndex;
			return 0;
		}

		/// <summary>
		/// Notify the editor a window message, asks if cancel is wanted or not
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="lparam"></param>
		/// <param name="wparam"></param>
		/// <param name="cancel"></param>
		/// <returns></returns>
		public int OnWindowMessage(int msg, IntPtr lparam, IntPtr wparam, ref bool cancel)
		{
			int coordX, coordY;

			// A false result means the click landed inside the page area, so the preview picks the
			// segment under the cursor.
			if ( !DispatchMessage(msg, lparam, wparam, out coordX, out coordY) )
			{
				m_control.SelectSegmentByCoord(coordX, coordY);
			}

			return 0;
		}

		/// <summary>
		/// Returns false only for a mouse message that falls inside the browser's client area
		/// without its scroll bars; clicks on the scroll bars are forwarded to the browser window
		/// and return true, as do all other messages.
		/// </summary>
		private bool DispatchMessage(int msg, IntPtr lparam, IntPtr wparam, out int coordX, out int coordY)
		{
			coordX = 0;
			coordY = 0;

			// some times this handle it's created late
			if (m_rootWindow == IntPtr.Zero)
			{
				m_rootWindow = m_control.GetWebBrowserHandle();	
			}

			if (m_rootWindow == IntPtr.Zero)
				return true;


			const int WM_MOUSEFIRST = 0x0200;
			const int WM_MOUSELAST = 0x0208;
			// The strict lower bound leaves out WM_MOUSEMOVE, so plain moves never select
			// anything.
			if (msg > WM_MOUSEFIRST && msg <= WM_MOUSELAST)
			{
				Point   pos;
				int lParam = lparam.ToInt32();
				int wParam = wparam.ToInt32();
				int rootHandle = m_control.Handle.ToInt32();
				uint iMsg = (uint)msg;

				// The low word is x and the high word is y; the arithmetic shift keeps a negative
				// y sign-extended.
				int x = coordX = lParam & 0xffff;
				int y = coordY = lParam >> 0x10;

				pos = new Point(x, y);
				// The point is converted from host-control coordinates into the browser window's
				// coordinates so it can be compared with its client rectangle.
				Win32.ClientToScreen(rootHandle,	ref pos);
				Win32.ScreenToClient(m_rootWindow.ToInt32(),	ref pos);

				Win32.RECT rcRoot;
				rcRoot = new Win32.RECT();
				Win32.GetClientRect(m_rootWindow, ref rcRoot);

				int vScrollWidth  = System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
				int hScrollHeight = System.Windows.Forms.SystemInformation.HorizontalScrollBarHeight;
				// The client rectangle is trimmed by the system scroll bar sizes so that clicks on
				// the scroll bars count as outside the page.
				rcRoot.right  -= vScrollWidth;
				rcRoot.bottom -= hScrollHeight;

				if ( pos.X > rcRoot.right || pos.Y > rcRoot.bottom )
				{
					lParam = MakeDWord(pos.X, pos.Y);
					Win32.SendMessage(m_rootWindow.ToInt32(),  iMsg, wParam, lParam);
					return true;
				}

				return false;
			}

			return true;
		}

		private int MakeDWord(int loWord, int hiWord)
		{
			// Packs two 16-bit values; for x=10 and y=20 the result is 0x0014000A.
			return (hiWord * 0x10000) | (loWord & 0xffff);
		}

		/// <summary>
		/// Paints the specified editor, only
		/// </summary>
		/// <param name="hdc">The hdc.</param>
		/// <returns>A correct value</returns>
		public int Paint(int hdc)
		{
			return 0;
		}

		/// <summary>
		/// Notifies the size.
		/// </summary>
		/// <param name="size">The size.</param>
		/// <returns>A correct value</returns>
		public int OnSize(System.Drawing.Size size)
		{
			// The host's first size notice is also the point where the preview first becomes
			// visible.
			m_control.ClientSize = size;

			if (!m_control.Visible)
				m_control.Show();

			return 0;
		}

		/// <summary>
		/// Updates the control.
		/// </summary>
		/// <param name="inx">The inx.</param>
		/// <param name="flags">It tells what happened</param>
		/// <returns>A correct value</returns>
		public int UpdateCtrl(int inx, UpdateCtrlFlags flags)
		{
			SetSegmentData(inx);
			return 0;
		}

		/// <summary>
		/// This entry point does not appear implemented.
		/// </summary>
		/// <param name="toksel">The toksel.</param>
		/// <param name="text">The text.</param>
		/// <returns>A correct value</returns>
		public int OnTextInput(CPAITokenSelection toksel, string text)
		{
			return 0;
		}

		/// <summary>
		/// Requests that the custom editor filter a token.
		/// </summary>
		/// <param name="inx">The inx.</param>
		/// <param name="display">The display.</param>
		/// <returns>A correct value</returns>
		public int OnFilterToken(int inx, ref bool display)
		{
			return 0;
		}

		/// <summary>
		/// Flush to disk all modified data
		/// </summary>
		public void FlushData()
		{
		}

		/// <summary>
		/// Called when the server host forced to close the control
		/// </summary>
		public void OnClose()
		{
		}
	}
}
