/*
 * Holds one terminology attribute definition: name, display name, a type that reads as Text when
 * unset, and allowed values. Equality and hashing use the name and the stored type, so an unset
 * type differs from an explicit Text.
 */
using System;
using System.Collections.Generic;

namespace Garletor.TranslationStudio.Packaging.WorldServer.Terminology
{
	internal class TdAttribute
	{
		private String type;
		private List<String> _values;

		public String Name { get; set; }
        public String UIName { get; set; }
		public String Type { get { return type ?? "Text"; } set { type = value; } }
		public String MtType
		{
			get
			{
				// URL maps to Text here; every other type passes through unchanged.
				return Type.Equals("URL") ? "Text" : Type;
			}
		}
		/// <summary>
		/// While unset, each read returns a new empty list, so items added to it are not kept.
		/// </summary>
		public List<String> Values { get { return _values == null ? new List<String>() : _values; } set { _values = value; } }

		public override bool Equals(object obj)
		{
			var attribute = obj as TdAttribute;
			return attribute != null && Name.Equals(attribute.Name) && String.Equals(type, attribute.type);
		}

		public override int GetHashCode()
		{
			return Name.GetHashCode() ^ (type == null ? 0 : type.GetHashCode());
		}
	}
}
