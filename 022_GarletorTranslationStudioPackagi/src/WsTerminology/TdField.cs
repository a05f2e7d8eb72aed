/*
 * Describes one attribute field at a given level, with optional nested fields keyed by name and a
 * TdAttribute that supplies the display name.
 */
using System;
using System.Collections.Generic;
using Garletor.TranslationStudio.Packaging.WorldServer.Terminology;
namespace Garletor.TranslationStudio.Packaging.WorldServer.WsTerminology
{
	class TdField
	{
		internal String Name { get; set; }
		internal int Level { get; set; }
		internal IDictionary<String, TdField> Children { get; set; }
		internal TdAttribute Attribute { get; set; }
        /// <summary>
        /// Throws NullReferenceException while Attribute is unset.
        /// </summary>
        internal String UIName { get { return Attribute.UIName; } }
        private List<string> _values;
        public List<string> Values { get { return _values ?? new List<string>(); } set { _values = value; } }

		//very simple equals, based on the level and name, without children
		public override bool Equals(object o) {
			if (this==o) {
				return true;
			}
			if (!GetType().Equals(o.GetType())) {
				return false;
			}
			var tdField = (TdField)o;

            return tdField.Name==Name && tdField.Level==Level;
		}

		public override int GetHashCode()
		{
			// Matches Equals: a name hash h at level 2 gives h*31+2. Name must not be null.
			return (Name.GetHashCode()*31+Level);
		}
	}
}
