/*
 * Walks a XamlObject tree depth-first and passes each translatable string to a caller-supplied
 * handler, together with the owning object's x:Uid and a property name. A stack of the objects
 * being visited lets the read methods find that owner. Any non-null string the handler returns is
 * written straight into the source XML node, changing the document in place.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Pass.Silverlight {
	public delegate string ParseStringHandler(string uid, ParseStringInfo info);

	internal class XamlDomLocalization {
		private ParseStringHandler _callback;
		private Stack<XamlObject> _stack = new Stack<XamlObject>();

		public XamlDomLocalization(ParseStringHandler callback) {
			_callback = callback;
		}

		public void Traverse(XamlObject node) {
			// Pushed before the properties are read and popped after, so during traversal Peek
			// gives the object whose properties are being read, even while its children are
			// visited.
			_stack.Push(node);

			foreach (XamlProperty prop in node.Properties) {
				if (LocalizabilityManager.IsLocalizable(prop)) {
					switch (prop.Kind) {
					case XamlPropertyType.Content:
						ReadContent(prop);
						break;
					case XamlPropertyType.Complex:
						ReadComplex(prop);
						break;
					case XamlPropertyType.Value:
						ReadValue(prop);
						break;
					}
				}
			}

			_stack.Pop();
		}

		public void ReadValue(XamlProperty property) {
			XamlObject xobj = _stack.Peek();
			string uid = xobj.Uid;

			// Objects without x:Uid are skipped, and only properties typed as string or object are
			// reported.
			if (string.IsNullOrEmpty(uid))
				return;

			if (!property.IsText)
				return;

			ParseStringInfo info = new ParseStringInfo((property.Value).ToString(), property.Name, true);
			this.HandleString(xobj.Uid, info, property.XmlNode);
		}

		public void ReadContent(XamlProperty property) {
			XamlObject xobj = _stack.Peek();
			string uid = xobj.Uid;

			List<object> content = property.Value as List<Object>;

			for (int i = 0; i < content.Count; i++) {
				XamlObject child = content[i] as XamlObject;
				if (child != null) {
					// Traverse child
					Traverse(child);
				}
				else if (uid != null) {
					XamlLiteralNode literalNode = content[i] as XamlLiteralNode;
					// A single item is named '_Content'; with several items the 1-based index also
					// counts child objects, so text after one child element is '_Content[2]'.
					string prop = "_Content";
					if (content.Count > 1) {
						prop = string.Format("_Content[{0}]", i + 1);
					}

					ParseStringInfo info = new ParseStringInfo(literalNode.Value, prop, true);
					this.HandleString(uid, info, literalNode.XmlNode);
				}
			}

		}

		public void ReadComplex(XamlProperty property) {
			XamlObject xobj = _stack.Peek();
			string uid = xobj.Uid;

			List<object> content = property.Value as List<Object>;

			for (int i = 0; i < content.Count; i++) {
				XamlObject child = content[i] as XamlObject;
				if (child != null) {
					// Traverse child
					Traverse(child);
				}

				// Find the only child text content
				XamlLiteralNode node = content[i] as XamlLiteralNode;
				// Text is reported only when it is the property's sole item and the property is
				// typed as text.
				if (node != null && uid != null && content.Count == 1 && property.IsText) {
					ParseStringInfo info = new ParseStringInfo(node.Value, property.Name, true);
					this.HandleString(uid, info, node.XmlNode);
				}
			}
		}

		private void HandleString(string uid, ParseStringInfo info, XmlNode node) {
			// A null result leaves the node unchanged.
			string value = _callback(uid, info);

			if (value != null) {
				node.Value = value;
			}
		}

	}
}
