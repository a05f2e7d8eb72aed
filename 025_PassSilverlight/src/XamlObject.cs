/*
 * Holds one parsed XAML element: its x:Uid, x:Key and x:Name, resolved CLR type, source element
 * and a property list created empty.
 */
using System.Collections.Generic;
using System.Xml;

using Mono.Cecil;

namespace Pass.Silverlight {
	class XamlObject {
		public string Uid { get; set; }
		public string Key { get; set; }
		public string Name { get; set; }

		public TypeDefinition ClrType { get; set; }
		public XmlElement XmlElement { get; set; }

		public List<XamlProperty> Properties { get; set; }

		public XamlObject() {
			this.Properties = new List<XamlProperty>();
		}
	}
}
