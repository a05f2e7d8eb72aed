/*
 * Wraps a quote-document transfer object so client code can read and set its creator, document
 * node and creation date as client-side wrapper types instead of raw transfer types. Constructors
 * either create a fresh transfer object or adopt a given one together with a parent WSObject, and
 * createWSQuoteDocument turns a null transfer object into a null wrapper. Equality and hashing
 * rest only on the transfer object's id, and "getId" is the one name reported as an identifier
 * property.
 */
namespace Com.Garsavel.Webservices.Client.Quote {
	
	public class WSQuoteDocument : WSObject {
	   
		/// <summary>
		/// The only name IsIdentifierProperty accepts; ArrayList.Contains compares with string
		/// equality, so the match is case-sensitive.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = 
			new System.Collections.ArrayList(new System.String[]{ "getId" });

		public WSQuoteDocument() : base () {
			dataTransferObject = new Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument();
		}

		public WSQuoteDocument(WSObject wSObject) : base(wSObject, 
			new Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument()) {
		}

		public  WSQuoteDocument(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject){}
		
		public Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument  getWSQuoteDocumentDataTransferObject() {
			return (Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument) dataTransferObject;
		}

		/// <summary>
		/// Returning null for a null transfer object lets callers pass service results straight
		/// through without a check of their own.
		/// </summary>
		public static WSQuoteDocument createWSQuoteDocument(WSObject wSObject, Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument wSQuoteDocument) {
			if (wSQuoteDocument == null)
			{
				return null;
			}
			return new WSQuoteDocument(wSObject,wSQuoteDocument);
		}
		/// <summary>
		/// Two wrappers are equal when they have the same runtime type, both transfer objects are
		/// non-null and the ids match; a wrapper whose transfer object is null equals only itself.
		/// </summary>
		public override bool Equals(System.Object o) {
			bool isEquals;

			if (this == o)
				return true;

			isEquals = o != null && this.GetType().Equals(o.GetType());
			if (!isEquals)
				return false;


			Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument this_dto = this.getWSQuoteDocumentDataTransferObject();
			Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument oth_dto = ((WSQuoteDocument)o).getWSQuoteDocumentDataTransferObject();

			isEquals = (this_dto != null && oth_dto != null);
			if (!isEquals)
			{
				return false;
			}

			isEquals = this_dto.id.Equals(oth_dto.id);
			if (!isEquals)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Matches Equals by hashing only the id: for id 7 the result is 31 * 1 + 7 = 38, and a
		/// null transfer object gives 0.
		/// </summary>
		public override int GetHashCode()
		{
			int result  = 1;

			Com.Garsavel.Webservices.Data.QuoteWSQuoteDocument dto = this.getWSQuoteDocumentDataTransferObject();
		
			if (dto == null)
			{
				return 0;
			}

			result = 31 * result + dto.id;
	
			return result;	
		}
	
		public override bool IsIdentifierProperty(System.String name) {
		    return IDENTIFIERS.Contains(name);
		}
		/// <summary>
		/// Each read hands the stored user transfer object to WSUser.createWSUser with this
		/// document as parent; a stored null gives null. The setter stores the wrapper's transfer
		/// object, or null for a null wrapper.
		/// </summary>
		public Com.Garsavel.Webservices.Client.User.WSUser getCreator {
			get {
				Com.Garsavel.Webservices.Data.UserWSUser dataObject   = this.getWSQuoteDocumentDataTransferObject().creator;
				if (dataObject == null) {
					return null;
				} else {
					Com.Garsavel.Webservices.Client.User.WSUser result = null;
					result = ( dataObject == null ? null : Com.Garsavel.Webservices.Client.User.WSUser.createWSUser(this , dataObject));
					return result;
				}
			}
			set {
				Com.Garsavel.Webservices.Client.User.WSUser wSUser = value;
				Com.Garsavel.Webservices.Data.UserWSUser wSUserDTO  = null;
				wSUserDTO = ( wSUser == null ? null : wSUser.getWSUserDataTransferObject());
				
				this.getWSQuoteDocumentDataTransferObject().creator = wSUserDTO;
			}
		}
		/// <summary>
		/// Works like the creator property: reads wrap the stored node transfer object through
		/// WSNode.createWSNode, and writes store the node's transfer object, or null.
		/// </summary>
		public Com.Garsavel.Webservices.Client.Ais.WSNode getDocument {
			get {
				Com.Garsavel.Webservices.Data.AisWSNode dataObject   = this.getWSQuoteDocumentDataTransferObject().document;
				if (dataObject == null) {
					return null;
				} else {
					Com.Garsavel.Webservices.Client.Ais.WSNode result = null;
					result = ( dataObject == null ? null : Com.Garsavel.Webservices.Client.Ais.WSNode.createWSNode(this , dataObject));
					return result;
				}
			}
			set {
				Com.Garsavel.Webservices.Client.Ais.WSNode wSNode = value;
				Com.Garsavel.Webservices.Data.AisWSNode wSNodeDTO  = null;
				wSNodeDTO = ( wSNode == null ? null : wSNode.getWSNodeDataTransferObject());
				
				this.getWSQuoteDocumentDataTransferObject().document = wSNodeDTO;
			}
		}
		/// <summary>
		/// Reads and writes creationDate directly on the transfer object; DateTime is a value type,
		/// so no wrapping or null mapping is needed.
		/// </summary>
		public System.DateTime getCreationDate {
			get {
				 System.DateTime result = this.getWSQuoteDocumentDataTransferObject().creationDate;
				return result;
			}
			set {
				this.getWSQuoteDocumentDataTransferObject().creationDate = value;
			}
		}
	}
}
