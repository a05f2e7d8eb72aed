namespace DnAndroidParser
{
	using System.Xml;

	/// <summary>
	/// An XmlDocument whose elements keep the line and column they were read from.
	/// </summary>
	internal class XmlDocumentEx : XmlDocument
	{
		/// <summary>The reader of the running Load; null outside Load.</summary>
		private IXmlLineInfo _lineInfo;

		/// <summary>Load(string) and the other Load forms read through this one.</summary>
		public override void Load(XmlReader reader)
		{
			_lineInfo = reader as IXmlLineInfo;
			try
			{
				base.Load(reader);
			}
			finally
			{
				_lineInfo = null;
			}
		}

		/// <summary>Every element is an XmlElementEx; those made while loading take the reader's position.</summary>
		public override XmlElement CreateElement(string prefix, string localName, string namespaceURI)
		{
			XmlElementEx element = new XmlElementEx(prefix, localName, namespaceURI, this);
			if (_lineInfo != null && _lineInfo.HasLineInfo())
			{
				element.SetLineInfo(_lineInfo.LineNumber, _lineInfo.LinePosition);
			}

			return element;
		}
	}

	/// <summary>
	/// An element with the line and column (from 1) of its name in the file; 0 for an element made
	/// after loading.
	/// </summary>
	internal class XmlElementEx : XmlElement, IXmlLineInfo
	{
		private int _lineNumber;
		private int _linePosition;

		internal XmlElementEx(string prefix, string localName, string namespaceURI, XmlDocument doc)
			: base(prefix, localName, namespaceURI, doc)
		{
		}

		public int LineNumber
		{
			get { return _lineNumber; }
		}

		public int LinePosition
		{
			get { return _linePosition; }
		}

		public bool HasLineInfo()
		{
			return _lineNumber != 0;
		}

		internal void SetLineInfo(int lineNumber, int linePosition)
		{
			_lineNumber = lineNumber;
			_linePosition = linePosition;
		}
	}
}
