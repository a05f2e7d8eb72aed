/*
 * One named attribute value that can hold nested child values, forming a tree.
 */
using System.Collections.Generic;

namespace Garletor.TranslationStudio.Packaging.WorldServer.WsTerminology {
	class TdAttributeValue {
		internal string name;
        internal string value;
        internal IList<TdAttributeValue> Children { get; set; }

	}
}
