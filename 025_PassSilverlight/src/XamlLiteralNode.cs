/*
 * Pairs a text node with its trimmed text, so a translation can be written back to that node.
 */
using System.Xml;

namespace Pass.Silverlight {
	internal class XamlLiteralNode {

		public XmlNode XmlNode { get; private set; }
		public string Value { get; private set; }

		public XamlLiteralNode(XmlNode node, string value) {
			this.XmlNode = node;
			this.Value = value;
		}

	}
}
