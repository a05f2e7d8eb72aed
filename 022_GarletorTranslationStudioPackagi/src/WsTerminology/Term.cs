/*
 * Plain data for one term: its language, creation and modification stamps, and attribute values.
 * Only attributes starts initialized.
 */
using System.Collections.Generic;

namespace Garletor.TranslationStudio.Packaging.WorldServer.WsTerminology {
	class Access {
		internal string user;
		internal string time;
	}

	class Term {
		internal string lang;
		internal string term;
		internal Access creation;
		internal Access modification;
		internal List<TdAttributeValue> indexAttributes;
		internal List<TdAttributeValue> attributes = new List<TdAttributeValue>();
	}
}
