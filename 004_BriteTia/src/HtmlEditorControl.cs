using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BriteTia
{
	/// <summary>
	/// Tells which segment was picked in the preview.
	/// </summary>
	public delegate void SelectedSegmentChangedEventHandler(object sender, int selectedIndex);

	/// <summary>
	/// Preview of a preprocessed page in a browser control. The page wraps each segment in a
	/// div element whose segmentID attribute is the segment's number.
	/// </summary>
	public class HtmlEditorControl : UserControl
	{
		private const string SelectedStyle = "background-color: #ffff80";

		private WebBrowser _Browser;
		private HtmlElement _Selected;
		private string _SelectedStyle;

		public event EventHandler LoadCompleted;
		public event SelectedSegmentChangedEventHandler SelectedSegmentChanged;

		public HtmlEditorControl()
		{
			_Browser = new WebBrowser();
			_Browser.Dock = DockStyle.Fill;
			_Browser.AllowWebBrowserDrop = false;
			_Browser.IsWebBrowserContextMenuEnabled = false;
			_Browser.ScriptErrorsSuppressed = true;
			_Browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(OnDocumentCompleted);
			Controls.Add(_Browser);
		}

		private void OnDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			_Selected = null;
			if (LoadCompleted != null)
				LoadCompleted(this, EventArgs.Empty);
		}

		public void LoadHtmlDocument(string path)
		{
			_Browser.Navigate(new Uri(Path.GetFullPath(path)));
		}

		/// <summary>
		/// Relative images and links of the page resolve against folder.
		/// </summary>
		public void SetBase(string folder)
		{
			HtmlDocument doc = _Browser.Document;
			if (doc == null)
				return;
			HtmlElementCollection heads = doc.GetElementsByTagName("head");
			if (heads.Count == 0)
				return;
			HtmlElement baseElement = doc.CreateElement("base");
			baseElement.SetAttribute("href", new Uri(Path.GetFullPath(folder) + Path.DirectorySeparatorChar).AbsoluteUri);
			heads[0].InsertAdjacentElement(HtmlElementInsertionOrientation.AfterBegin, baseElement);
		}

		private HtmlElement FindSegment(int index)
		{
			HtmlDocument doc = _Browser.Document;
			if (doc == null)
				return null;
			string id = index.ToString();
			foreach (HtmlElement element in doc.GetElementsByTagName("div"))
			{
				if (element.GetAttribute("segmentID") == id)
					return element;
			}
			return null;
		}

		public void SetSegmentText(int index, string text)
		{
			HtmlElement element = FindSegment(index);
			if (element != null)
				element.InnerHtml = text;
		}

		/// <summary>
		/// Marks the segment and scrolls it into view; the segment marked before is unmarked.
		/// </summary>
		public void SelectSegmentByIndex(int index)
		{
			if (_Selected != null)
				_Selected.Style = _SelectedStyle;
			_Selected = FindSegment(index);
			if (_Selected == null)
				return;
			_SelectedStyle = _Selected.Style;
			_Selected.Style = SelectedStyle;
			_Selected.ScrollIntoView(false);
		}

		/// <summary>
		/// Marks the segment at the point (client coordinates of the browser) and reports it.
		/// </summary>
		public void SelectSegmentByCoord(int x, int y)
		{
			HtmlDocument doc = _Browser.Document;
			if (doc == null)
				return;
			for (HtmlElement element = doc.GetElementFromPoint(new Point(x, y)); element != null; element = element.Parent)
			{
				int index;
				if (string.Compare(element.TagName, "div", true) == 0 && int.TryParse(element.GetAttribute("segmentID"), out index))
				{
					SelectSegmentByIndex(index);
					if (SelectedSegmentChanged != null)
						SelectedSegmentChanged(this, index);
					return;
				}
			}
		}

		/// <summary>
		/// The innermost window of the browser, which gets the mouse messages; zero while the
		/// browser has no window.
		/// </summary>
		public IntPtr GetWebBrowserHandle()
		{
			if (!_Browser.IsHandleCreated)
				return IntPtr.Zero;
			const uint GW_CHILD = 5;
			IntPtr window = _Browser.Handle;
			IntPtr child;
			while ((child = Pass.Win32.GetWindow(window, GW_CHILD)) != IntPtr.Zero)
				window = child;
			return window;
		}
	}
}
