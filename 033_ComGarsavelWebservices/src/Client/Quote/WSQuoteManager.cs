namespace Com.Garsavel.Webservices.Client.Quote {
	
	/// <summary>
	/// Client for the remote QuoteWSQuoteManager service. Each call takes a service from the static
	/// services list and passes tokenParameter as the first argument. It then wraps any returned
	/// DTOs as client objects and hands the service back in finally.
	/// </summary>
	public class WSQuoteManager : WSObject {
	   
		/// <summary>
		/// This list is static, so every WSQuoteManager instance takes services from it and returns
		/// them to it.
		/// </summary>
		private static System.Collections.IList services = new System.Collections.ArrayList ();
		/// <summary>
		/// This list is empty, so IsIdentifierProperty always returns false.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = 
			new System.Collections.ArrayList();

		public WSQuoteManager() : base () {
			dataTransferObject = new Com.Garsavel.Webservices.Data.QuoteWSQuoteManager();
		}

		public WSQuoteManager(WSObject wSObject) : base(wSObject, 
			new Com.Garsavel.Webservices.Data.QuoteWSQuoteManager()) {
		}

		/// <summary>
		/// dataObject must be a QuoteWSQuoteManager. Otherwise getWSQuoteManagerDataTransferObject
		/// throws InvalidCastException.
		/// </summary>
		public  WSQuoteManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject){}
		
		public Com.Garsavel.Webservices.Data.QuoteWSQuoteManager  getWSQuoteManagerDataTransferObject() {
			return (Com.Garsavel.Webservices.Data.QuoteWSQuoteManager) dataTransferObject;
		}

		/// <summary>
		/// A null DTO returns null instead of an empty wrapper.
		/// </summary>
		public static WSQuoteManager createWSQuoteManager(WSObject wSObject, Com.Garsavel.Webservices.Data.QuoteWSQuoteManager wSQuoteManager) {
			if (wSQuoteManager == null)
			{
				return null;
			}
			return new WSQuoteManager(wSObject,wSQuoteManager);
		}
		/// <summary>
		/// The endpoint is the given url with "/QuoteWSQuoteManager" appended. For example, a base
		/// of "X" becomes "X/QuoteWSQuoteManager", and a base ending in "/" gives
		/// "X//QuoteWSQuoteManager".
		/// </summary>
		protected override System.Web.Services.Protocols.SoapHttpClientProtocol  createWebService(System.String url) {
			Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService service = new Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService();
			service.Url = url + "/QuoteWSQuoteManager";
			return service;
		}

		public override bool Equals(System.Object o) {
			bool isEquals;

			if (this == o)
				return true;

			isEquals = o != null && this.GetType().Equals(o.GetType());
			if (!isEquals)
				return false;


			Com.Garsavel.Webservices.Data.QuoteWSQuoteManager this_dto = this.getWSQuoteManagerDataTransferObject();
			Com.Garsavel.Webservices.Data.QuoteWSQuoteManager oth_dto = ((WSQuoteManager)o).getWSQuoteManagerDataTransferObject();

			// No DTO field is compared, so any two managers that both have a DTO are equal.
			isEquals = (this_dto != null && oth_dto != null);
			if (!isEquals)
			{
				return false;
			}

			return true;
		}

		public override int GetHashCode()
		{
			int result  = 1;

			Com.Garsavel.Webservices.Data.QuoteWSQuoteManager dto = this.getWSQuoteManagerDataTransferObject();
		
			if (dto == null)
			{
				return 0;
			}

			// Returns 1 for every manager that has a DTO and 0 when the DTO is null. This matches
			// Equals, which compares no fields.
			return result;	
		}
	
		public override bool IsIdentifierProperty(System.String name) {
		    return IDENTIFIERS.Contains(name);
		}
		/** 
		 * Creates quote on behalf of the given requestor and a given client with dueDate
		 * and assotiates a fiven file(s). Quote is given a discount according
		 * to Client.discount. If attachedFile is not null it must have a token Java:text=true and
		 * the new quote document will have token Java:text=true.
		 * @deprecated
		 */
		public virtual WSQuote createQuote(System.String name, System.String description, Com.Garsavel.Webservices.Client.User.WSUser requestor, Com.Garsavel.Webservices.Client.User.WSClient client, System.DateTime dueDate, System.String[] attachedFile, System.String[] aisRelativeRoots, Com.Garsavel.Webservices.Client.User.WSLocale sourceLocale, Com.Garsavel.Webservices.Client.User.WSLocale[] targetLocales) {
			// The service is taken before the try. If getWebService throws, there is no service to
			// hand back.
			Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService service = (Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService)getWebService(services, url);
			try {
				// Attachments go onto the same service instance that makes the remote call below,
				// and they are added before it. This step sits inside the try so the service is
				// still returned if it throws.
				addAttachment(attachedFile, service);
				Com.Garsavel.Webservices.Data.UserWSUser wT_requestor  = null;
				wT_requestor = ( requestor == null ? null : requestor.getWSUserDataTransferObject());
				Com.Garsavel.Webservices.Data.UserWSClient wT_client  = null;
				wT_client = ( client == null ? null : client.getWSClientDataTransferObject());
				Com.Garsavel.Webservices.Data.UserWSLocale wT_sourceLocale  = null;
				wT_sourceLocale = ( sourceLocale == null ? null : sourceLocale.getWSLocaleDataTransferObject());
				// targetLocales must not be null, because its Length is read without a check. The
				// converted array keeps the same length and order, and null entries stay null at
				// the same index.
				Com.Garsavel.Webservices.Data.UserWSLocale[] wT_targetLocales  = new Com.Garsavel.Webservices.Data.UserWSLocale[targetLocales.Length];
			    for(System.Int32 i = 0; i < wT_targetLocales.Length; i++)	
				{
				    wT_targetLocales[i]  = (targetLocales[i] == null ? null : targetLocales[i].getWSLocaleDataTransferObject());
				}
				// Null requestor, client or source locale arguments are sent as null. A null reply
				// from the service becomes a null result.
				Com.Garsavel.Webservices.Data.QuoteWSQuote dataObject  = service.createQuote(tokenParameter, name, description, wT_requestor, wT_client, dueDate, attachedFile, aisRelativeRoots, wT_sourceLocale, wT_targetLocales);
				Com.Garsavel.Webservices.Client.Quote.WSQuote result = null;
				result = ( dataObject == null ? null : Com.Garsavel.Webservices.Client.Quote.WSQuote.createWSQuote(this , dataObject));
				return result;
			}
			finally {
				// Runs on success and on any exception, so the shared list always gets the service
				// back.
				returnWebService(services, service);
			}
		}
		/** 
		 * Creates quote on behalf of the given requestor and a given client with dueDate
		 * and assotiates a fiven file(s). Quote is given a discount according
		 * to Client.discount. If attachedFile is not null it must have a token Java:text=true and
		 * the new quote document will have token Java:text=true.
		 * IMPORTANT: if project type is not null sourceLocale field is ignored.
		 * @deprecated
		 */
		public virtual WSQuote createQuote(System.String name, System.String description, Com.Garsavel.Webservices.Client.User.WSUser requestor, Com.Garsavel.Webservices.Client.User.WSClient client, Com.Garsavel.Webservices.Client.Workflow.WSProjectType projectType, System.DateTime dueDate, System.String[] attachedFile, System.String[] aisRelativeRoots, Com.Garsavel.Webservices.Client.User.WSLocale[] targetLocales) {
			// Forwards every argument unchanged to createQuote2.
			return createQuote2(name, description, requestor, client, projectType, dueDate, attachedFile, aisRelativeRoots, targetLocales);
		}
		/** 
		 * Creates quote on behalf of the given requestor and a given client with dueDate
		 * and assotiates a fiven file(s). Quote is given a discount according
		 * to Client.discount. If attachedFile is not null it must have a token Java:text=true and
		 * the new quote document will have token Java:text=true.
		 * IMPORTANT: if project type is not null sourceLocale field is ignored.
		 */
		public virtual WSQuote createQuote2(System.String name, System.String description, Com.Garsavel.Webservices.Client.User.WSUser requestor, Com.Garsavel.Webservices.Client.User.WSClient client, Com.Garsavel.Webservices.Client.Workflow.WSProjectType projectType, System.DateTime dueDate, System.String[] attachedFile, System.String[] aisRelativeRoots, Com.Garsavel.Webservices.Client.User.WSLocale[] targetLocales) {
			Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService service = (Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService)getWebService(services, url);
			try {
				// Attachments are added to this same instance before the remote call, inside the
				// try.
				addAttachment(attachedFile, service);
				Com.Garsavel.Webservices.Data.UserWSUser wT_requestor  = null;
				wT_requestor = ( requestor == null ? null : requestor.getWSUserDataTransferObject());
				Com.Garsavel.Webservices.Data.UserWSClient wT_client  = null;
				wT_client = ( client == null ? null : client.getWSClientDataTransferObject());
				Com.Garsavel.Webservices.Data.WorkflowWSProjectType wT_projectType  = null;
				wT_projectType = ( projectType == null ? null : projectType.getWSProjectTypeDataTransferObject());
				// targetLocales must not be null. Null entries are passed through as null, keeping
				// their positions.
				Com.Garsavel.Webservices.Data.UserWSLocale[] wT_targetLocales  = new Com.Garsavel.Webservices.Data.UserWSLocale[targetLocales.Length];
			    for(System.Int32 i = 0; i < wT_targetLocales.Length; i++)	
				{
				    wT_targetLocales[i]  = (targetLocales[i] == null ? null : targetLocales[i].getWSLocaleDataTransferObject());
				}
				// A null project type is sent as null and is not rejected here.
				Com.Garsavel.Webservices.Data.QuoteWSQuote dataObject  = service.createQuote2(tokenParameter, name, description, wT_requestor, wT_client, wT_projectType, dueDate, attachedFile, aisRelativeRoots, wT_targetLocales);
				Com.Garsavel.Webservices.Client.Quote.WSQuote result = null;
				result = ( dataObject == null ? null : Com.Garsavel.Webservices.Client.Quote.WSQuote.createWSQuote(this , dataObject));
				return result;
			}
			finally {
				returnWebService(services, service);
			}
		}
		/** 
		 * Creates quote on behalf of the given requestor and a given client with dueDate
		 * and assotiates a fiven file(s). Quote is given a discount according
		 * to Client.discount. If attachedFile is not null it must have a token Java:text=true and
		 * the new quote document will have token Java:text=true.
		 * IMPORTANT: if project type is not null sourceLocale field is ignored.
		 */
		public virtual WSQuote createQuote2_(System.String name, System.String description, System.String requestor, System.String client, System.String projectType, System.DateTime dueDate, System.String[] attachedFile, System.String[] aisRelativeRoots, System.String[] targetLocales) {
			Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService service = (Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService)getWebService(services, url);
			try {
				// Attachments are added inside the try so the service is still returned if this
				// throws.
				addAttachment(attachedFile, service);
				// Requestor, client, project type and locales are passed as plain strings, with no
				// conversion or null checks here.
				Com.Garsavel.Webservices.Data.QuoteWSQuote dataObject  = service.createQuote2_(tokenParameter, name, description, requestor, client, projectType, dueDate, attachedFile, aisRelativeRoots, targetLocales);
				Com.Garsavel.Webservices.Client.Quote.WSQuote result = null;
				result = ( dataObject == null ? null : Com.Garsavel.Webservices.Client.Quote.WSQuote.createWSQuote(this , dataObject));
				return result;
			}
			finally {
				returnWebService(services, service);
			}
		}
		/** 
		 * Creates quote on behalf of the given requestor and a given client with dueDate
		 * and assotiates a fiven file(s). Quote is given a discount according
		 * to Client.discount. If attachedFile is not null it must have a token Java:text=true and
		 * the new quote document will have token Java:text=true.
		 * @deprecated
		 */
		public virtual WSQuote createQuote_(System.String name, System.String description, System.String requestor, System.String client, System.DateTime dueDate, System.String[] attachedFile, System.String[] aisRelativeRoots, System.String sourceLocale, System.String[] targetLocales) {
			Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService service = (Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService)getWebService(services, url);
			try {
				// Attachments are added inside the try so the service is still returned if this
				// throws.
				addAttachment(attachedFile, service);
				// Same as createQuote2_, but this variant takes an explicit sourceLocale string
				// and no project type.
				Com.Garsavel.Webservices.Data.QuoteWSQuote dataObject  = service.createQuote_(tokenParameter, name, description, requestor, client, dueDate, attachedFile, aisRelativeRoots, sourceLocale, targetLocales);
				Com.Garsavel.Webservices.Client.Quote.WSQuote result = null;
				result = ( dataObject == null ? null : Com.Garsavel.Webservices.Client.Quote.WSQuote.createWSQuote(this , dataObject));
				return result;
			}
			finally {
				returnWebService(services, service);
			}
		}


		/** 
		 * Gets quote
		 */
		public virtual WSQuote getQuote(System.Int32 id) {
			Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService service = (Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService)getWebService(services, url);
			try {
				// A null reply is returned as null and does not throw.
				Com.Garsavel.Webservices.Data.QuoteWSQuote dataObject  = service.getQuote(tokenParameter, id);
				Com.Garsavel.Webservices.Client.Quote.WSQuote result = null;
				result = ( dataObject == null ? null : Com.Garsavel.Webservices.Client.Quote.WSQuote.createWSQuote(this , dataObject));
				return result;
			}
			finally {
				returnWebService(services, service);
			}
		}


		/** 
		 * Gets quote
		 * @deprecated
		 */
		public virtual WSQuote getQuote(Com.Garsavel.Webservices.Client.User.WSClient client, System.String name) {
			// Forwards unchanged to getQuote2.
			return getQuote2(client, name);
		}
		/** 
		 * Gets quote
		 */
		public virtual WSQuote getQuote2(Com.Garsavel.Webservices.Client.User.WSClient client, System.String name) {
			Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService service = (Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService)getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Data.UserWSClient wT_client  = null;
				// A null client is sent to the service as null.
				wT_client = ( client == null ? null : client.getWSClientDataTransferObject());
				Com.Garsavel.Webservices.Data.QuoteWSQuote dataObject  = service.getQuote2(tokenParameter, wT_client, name);
				Com.Garsavel.Webservices.Client.Quote.WSQuote result = null;
				result = ( dataObject == null ? null : Com.Garsavel.Webservices.Client.Quote.WSQuote.createWSQuote(this , dataObject));
				return result;
			}
			finally {
				returnWebService(services, service);
			}
		}


		/** 
		 * Gets a list of quotes in database
		 */
		public virtual WSQuote[] getQuotes() {
			Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService service = (Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService)getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Data.QuoteWSQuote[] dataObject  = service.getQuotes(tokenParameter);
				// The service must return an array, not null, because its Length is read directly.
				// The result keeps the same length and order, and null entries stay null.
				Com.Garsavel.Webservices.Client.Quote.WSQuote[] result  = new Com.Garsavel.Webservices.Client.Quote.WSQuote[dataObject.Length];
				for(System.Int32 i = 0; i < result.Length; i++)	
				{
				    result[i]  = (dataObject[i] == null ? null : Com.Garsavel.Webservices.Client.Quote.WSQuote.createWSQuote(this , dataObject[i]));
				}
				return result;
			}
			finally {
				returnWebService(services, service);
			}
		}


		/** 
		 * Gets a list of quotes by product project type in database
		 * @deprecated
		 */
		public virtual WSQuote[] getQuotes(Com.Garsavel.Webservices.Client.Workflow.WSProjectType projectType) {
			// Forwards unchanged to getQuotesForProjectType.
			return getQuotesForProjectType(projectType);
		}
		/** 
		 * Gets a list of quotes by product project type in database
		 */
		public virtual WSQuote[] getQuotesForProjectType(Com.Garsavel.Webservices.Client.Workflow.WSProjectType projectType) {
			Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService service = (Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService)getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Data.WorkflowWSProjectType wT_projectType  = null;
				// A null project type is sent to the service as null.
				wT_projectType = ( projectType == null ? null : projectType.getWSProjectTypeDataTransferObject());
				Com.Garsavel.Webservices.Data.QuoteWSQuote[] dataObject  = service.getQuotesForProjectType(tokenParameter, wT_projectType);
				// The service must return a non-null array. The result keeps its length and order,
				// and null entries stay null.
				Com.Garsavel.Webservices.Client.Quote.WSQuote[] result  = new Com.Garsavel.Webservices.Client.Quote.WSQuote[dataObject.Length];
				for(System.Int32 i = 0; i < result.Length; i++)	
				{
				    result[i]  = (dataObject[i] == null ? null : Com.Garsavel.Webservices.Client.Quote.WSQuote.createWSQuote(this , dataObject[i]));
				}
				return result;
			}
			finally {
				returnWebService(services, service);
			}
		}


		/** 
		 * Gets a list of quotes by product project type in database
		 */
		public virtual WSQuote[] getQuotesForProjectType_(System.String projectType) {
			Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService service = (Com.Garsavel.Webservices.Data.QuoteWSQuoteManagerService)getWebService(services, url);
			try {
				// The project type string is passed unchanged, and the reply must be a non-null
				// array.
				Com.Garsavel.Webservices.Data.QuoteWSQuote[] dataObject  = service.getQuotesForProjectType_(tokenParameter, projectType);
				Com.Garsavel.Webservices.Client.Quote.WSQuote[] result  = new Com.Garsavel.Webservices.Client.Quote.WSQuote[dataObject.Length];
				for(System.Int32 i = 0; i < result.Length; i++)	
				{
				    result[i]  = (dataObject[i] == null ? null : Com.Garsavel.Webservices.Client.Quote.WSQuote.createWSQuote(this , dataObject[i]));
				}
				return result;
			}
			finally {
				returnWebService(services, service);
			}
		}
	}
}
