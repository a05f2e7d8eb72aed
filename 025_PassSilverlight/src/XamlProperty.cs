using System;
using System.Xml;
using Mono.Cecil;

namespace Pass.Silverlight {
	internal enum XamlPropertyType {
		Unknown,
		Content,
		Value,
		Complex
	}

	/// <summary>
	/// Kind decides how the localization walk reads Value: a string for Value, a List of XamlObject
	/// and XamlLiteralNode for Content and Complex.
	/// </summary>
	class XamlProperty {
		public TypeDefinition DeclaringType { get; set; }
		public TypeDefinition PropertyType { get; set; }
		public string Name { get; set; }
		public object Value { get; set; }
		public XmlNode XmlNode { get; set; }

		// In Silverlight there are only three types of property
		// 1) Value property - set value by attribute
		// 2) Content property - set value by element text node, there can be only one content property
		// 3) Complex property - set value by element text node, but it has a child XML tag
		public XamlPropertyType Kind { get; set; }
		public bool IsListOrDictinary { get; set; }
		public bool IsAttachedProperty { get; set; }

		/// <summary>
		/// Object counts as text because such properties can hold a plain string; a property whose
		/// type could not be resolved is never text.
		/// </summary>
		public bool IsText {
			get {
				return (PropertyType != null && (this.PropertyType.FullName == "System.Object" || this.PropertyType.FullName == "System.String"));
			}
		}

		public string MakeName() {
			if (DeclaringType == null)
				return Name;
			return string.Format("{0}.{1}", DeclaringType.FullName, Name);
		}
	}
}
