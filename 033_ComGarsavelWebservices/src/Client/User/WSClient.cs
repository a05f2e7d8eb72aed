namespace Com.Garsavel.Webservices.Client.User
{
    using System;
    using System.Web.Services.Protocols;
   
    using System.Xml.Serialization;
    /**
     * <p>
     * WSClient service extends the WSGroup service and allows access to the services that interface with WSClient in the Connector Web Services.
     * </p>
     */
    public  class WSClient : WSGroup
    {

        public WSClient() : base()
        {
            // Replaces the data object left by the base constructor with an empty UserWSClient, so
            // the cast in getWSClientDataTransferObject succeeds on a parameterless instance.
            this.dataTransferObject = new Com.Garsavel.Webservices.Data.UserWSClient();
        }

        /// <summary>
        /// Starts with an empty UserWSClient data object under the given parent.
        /// </summary>
        public WSClient(WSObject wSObject) 
            : base (wSObject, new Com.Garsavel.Webservices.Data.UserWSClient())
        {
            // no-op
        }

        public WSClient(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) 
            : base (wSObject, dataObject) 
        {
            // no-op
        }

        /**
         * <p>
         * Method that returns the current WSClient data level object (WSClient) representing the WSClient Web Services object
         * </p>
         *  
         * @return a WSClient data object representing the current WSClient web service.
         */
        public Com.Garsavel.Webservices.Data.UserWSClient getWSClientDataTransferObject()
        {
            // The third constructor accepts any Data.WSObject. If that object is not a
            // UserWSClient, this cast throws InvalidCastException, and so does every property and
            // remote method that reads the data object.
            return (Com.Garsavel.Webservices.Data.UserWSClient)this.dataTransferObject;
        }

        /**
         * <p>
         * Method that will create a new web service object of type WSClient.
         * </p>
         * @param wSObject an instance of the parent web service client.
         * @param wSClient the data level object (WSClient) for the WSClient Web Service
         * @return a instance of WSClient Web Service Client based on the WSClient passed as an argument.
         */
        public static WSClient createWSClient(WSObject wSObject, Com.Garsavel.Webservices.Data.UserWSClient wSClient)
        {
	        // Null data yields no wrapper at all rather than a wrapper whose accessors would fail
	        // on a null data object.
	        if (wSClient == null) {
		        return null;
	        }

            return new WSClient(wSObject, wSClient);
        }


        /**
         * <p>
         * Method that retrieves and instance of the object on the communication layer.
         * </p>
         */	
        protected override SoapHttpClientProtocol createWebService(string url)
        {
            // Every remote method casts the result of getWebService to UserWSClientService, so
            // this factory must keep returning that type.
            Com.Garsavel.Webservices.Data.UserWSClientService webService = new Com.Garsavel.Webservices.Data.UserWSClientService();
            webService.Url = url + "/UserWSClient";
            return webService;
        }
			
        /**
         * <p>
         * Method that returns the request if the objects are equal.
         * </p>
         */
        public override bool Equals(Object o)
        {
	        if (this == o) return true;
	        // Compares exact runtime types, so a subclass instance never equals a plain WSClient
	        // with the same name and id. This keeps Equals symmetric in both directions.
	        if (o == null || !this.GetType().Equals(o.GetType())) return false;

	        Com.Garsavel.Webservices.Data.UserWSClient thisDTO = this.getWSClientDataTransferObject();
	        Com.Garsavel.Webservices.Data.UserWSClient compareToDTO = ((WSClient)o).getWSClientDataTransferObject();

            // Two distinct wrappers that both lack a data object are unequal. Only the reference
            // check above makes such a wrapper equal to itself.
            if (thisDTO == null || compareToDTO == null) {
                return false;
            }
            // Object.Equals treats two null names as equal and never dereferences either side.
            if (!Object.Equals(thisDTO.name, compareToDTO.name)) {
                return false;
            }

            if (!thisDTO.id.Equals(compareToDTO.id)) {
                return false;
            }
            	 
	        return true;
        }
        

        /**
         * <p>
         * Method that returns the hash code of the object.
         * </p>
         */
        public override int GetHashCode() {
	        int result = 1;
	        Com.Garsavel.Webservices.Data.UserWSClient thisDTO = this.getWSClientDataTransferObject();

            if (thisDTO == null) 
            {
                // A client without a data object hashes to 0. Equals calls such a client unequal
                // to every other instance, so these never need to share a bucket.
                return 0;
            }

            // Must use the same fields as Equals, name and id, so equal clients hash alike. Adding
            // a field to one method means adding it to the other. Because name is mutable,
            // renaming a client held as a key in a hash-based collection leaves it filed under the
            // old hash.
            result = 31 * result + ((thisDTO.name == null) ? 0 : thisDTO.name.GetHashCode());
            // Worked example: name null and id 7 give 31 * (31 * 1 + 0) + 7 = 968. In the default
            // unchecked context a large name hash wraps around instead of throwing.
            result = 31 * result + thisDTO.id;

            return result;
        }

        /// <summary>
        /// True only for names listed in IDENTIFIERS. A null name gives false.
        /// </summary>
        public override bool IsIdentifierProperty(String name) {
	        return IDENTIFIERS.Contains(name);
        }
					
        /// <summary>
        /// Reads and writes only the local data object. Nothing reaches the server until update()
        /// sends the whole object.
        /// </summary>
        public String getDescription
        {
            get { 
		        String description = this.getWSClientDataTransferObject().description;

		        return description; }

            set { 
		        this.getWSClientDataTransferObject().description = value;
            }
        }			

        /// <summary>
        /// Each read builds a new WSTd wrapper around the stored data object. Successive reads
        /// return different wrapper references that share that data.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Td.WSTd getDefaultTd
        { 
            get {
		        Com.Garsavel.Webservices.Data.TdWSTd wsTdDTO = this.getWSClientDataTransferObject().defaultTd;

		        if (wsTdDTO == null) {
			        return null;
		        }
    	    				
		        Com.Garsavel.Webservices.Client.Td.WSTd defaultTd = null;

		        defaultTd = wsTdDTO == null ? null : Com.Garsavel.Webservices.Client.Td.WSTd.createWSTd( this , wsTdDTO );

		        return defaultTd; }

            set {
		        // Only the wrapped data object is kept, not the wrapper. Null stores null.
		        Com.Garsavel.Webservices.Client.Td.WSTd defaultTd = value;

		        //
		        // Transform this web service client into its corresponding data
		        // level transfer object.
		        //
		        Com.Garsavel.Webservices.Data.TdWSTd wsTdDTO = null;
		        wsTdDTO = defaultTd == null ? null : defaultTd.getWSTdDataTransferObject();
    				
		        // locate the data transfer and make the setting.
		        this.getWSClientDataTransferObject().defaultTd = wsTdDTO;
            }
        }
        /// <summary>
        /// Returns a new array on each read, with one wrapper per entry, null entries kept at their
        /// positions and this client as parent. Editing the returned array does not change the
        /// client; assign it back through the setter.
        /// </summary>
        public WSUser[] getClientUsers
        { 
            get { 
                Com.Garsavel.Webservices.Data.UserWSUser[] wsUserDTOs = this.getWSClientDataTransferObject().clientUsers;

                // An absent list reads as null, not as an empty array.
                if (wsUserDTOs == null)
                {
                    return null;
                }
                WSUser[] wsUsers = new WSUser[wsUserDTOs .Length];
                for ( int i = 0 ; i < wsUsers.Length ; i++) 
                {
                    wsUsers[i] = wsUserDTOs [i] == null ? null : WSUser.createWSUser (this, wsUserDTOs [i]);
                }

                return wsUsers; }

            set {
                // The value must not be null, because its Length is read unconditionally. An empty
                // array stores an empty list. Null elements stay null at the same index.
                WSUser[] wsUsers = value;

                //
                // Transform this web service client into its corresponding data
                // level transfer object.
                //
                Com.Garsavel.Webservices.Data.UserWSUser[] wsUserDTOs = new Com.Garsavel.Webservices.Data.UserWSUser[wsUsers.Length];
                for ( int i = 0 ; i < wsUserDTOs .Length ; i++) 
                {
                    wsUserDTOs [i] = wsUsers[i] == null ? null : wsUsers[i].getWSUserDataTransferObject();
                }
				
                // locate the data transfer and make the setting.
                this.getWSClientDataTransferObject().clientUsers = wsUserDTOs ;
            }
        }
        /// <summary>
        /// Same rules as getClientUsers: a fresh array each read, null kept as null, and a setter
        /// that needs a non-null array. The change stays local until update().
        /// </summary>
        public WSUser[] getAccountManagers
        { 
            get { 
                Com.Garsavel.Webservices.Data.UserWSUser[] wsUserDTOs = this.getWSClientDataTransferObject().accountManagers;

                if (wsUserDTOs == null)
                {
                    return null;
                }
                WSUser[] wsUsers = new WSUser[wsUserDTOs .Length];
                for ( int i = 0 ; i < wsUsers.Length ; i++) 
                {
                    wsUsers[i] = wsUserDTOs [i] == null ? null : WSUser.createWSUser (this, wsUserDTOs [i]);
                }

                return wsUsers; }

            set {
                WSUser[] wsUsers = value;

                //
                // Transform this web service client into its corresponding data
                // level transfer object.
                //
                Com.Garsavel.Webservices.Data.UserWSUser[] wsUserDTOs = new Com.Garsavel.Webservices.Data.UserWSUser[wsUsers.Length];
                for ( int i = 0 ; i < wsUserDTOs .Length ; i++) 
                {
                    wsUserDTOs [i] = wsUsers[i] == null ? null : wsUsers[i].getWSUserDataTransferObject();
                }
				
                // locate the data transfer and make the setting.
                this.getWSClientDataTransferObject().accountManagers = wsUserDTOs ;
            }
        }
        /// <summary>
        /// Local only, like the other properties. A new WSNode wrapper is built on every read, and
        /// null passes through in both directions.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Ais.WSNode getAisLocation
        { 
            get {
		        Com.Garsavel.Webservices.Data.AisWSNode wsNodeDTO = this.getWSClientDataTransferObject().aisLocation;

		        if (wsNodeDTO == null) {
			        return null;
		        }
    	    				
		        Com.Garsavel.Webservices.Client.Ais.WSNode aisLocation = null;

		        aisLocation = wsNodeDTO == null ? null : Com.Garsavel.Webservices.Client.Ais.WSNode.createWSNode( this , wsNodeDTO );

		        return aisLocation; }

            set {
		        Com.Garsavel.Webservices.Client.Ais.WSNode aisLocation = value;

		        //
		        // Transform this web service client into its corresponding data
		        // level transfer object.
		        //
		        Com.Garsavel.Webservices.Data.AisWSNode wsNodeDTO = null;
		        wsNodeDTO = aisLocation == null ? null : aisLocation.getWSNodeDataTransferObject();
    				
		        // locate the data transfer and make the setting.
		        this.getWSClientDataTransferObject().aisLocation = wsNodeDTO;
            }
        }

        /// <summary>
        /// Local only. A new WSTm wrapper is built on every read, and null passes through in both
        /// directions.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Tm.WSTm getDefaultTm
        { 
            get {
		        Com.Garsavel.Webservices.Data.TmWSTm wsTmDTO = this.getWSClientDataTransferObject().defaultTm;

		        if (wsTmDTO == null) {
			        return null;
		        }
    	    				
		        Com.Garsavel.Webservices.Client.Tm.WSTm defaultTm = null;

		        defaultTm = wsTmDTO == null ? null : Com.Garsavel.Webservices.Client.Tm.WSTm.createWSTm( this , wsTmDTO );

		        return defaultTm; }

            set {
		        Com.Garsavel.Webservices.Client.Tm.WSTm defaultTm = value;

		        //
		        // Transform this web service client into its corresponding data
		        // level transfer object.
		        //
		        Com.Garsavel.Webservices.Data.TmWSTm wsTmDTO = null;
		        wsTmDTO = defaultTm == null ? null : defaultTm.getWSTmDataTransferObject();
    				
		        // locate the data transfer and make the setting.
		        this.getWSClientDataTransferObject().defaultTm = wsTmDTO;
            }
        }

        /// <summary>
        /// Unlike the user lists, this returns the stored array itself. Changing an element of the
        /// result changes the data object that update() later sends.
        /// </summary>
        public String[] getAttributes
		{ 
				
			
			get { 
				String[] attributes = this.getWSClientDataTransferObject().attributes;

				return attributes; }	
			
			set {
				this.getWSClientDataTransferObject().attributes = value;

            }
				
		}					
        /**
         * <p>
         * Adds a user to the current web service client.
         * </p>
         * @param user a user to be added.
         * @return the group that was associated to the user.
         */
        public override WSGroup addUser(WSUser user) {		
            // Taken outside the try: if getWebService throws, there is nothing to hand back, and
            // the finally block does not run.
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Client.User.WSUser userParamLocal = user; 
                Com.Garsavel.Webservices.Data.UserWSUser userParam = null; 
                userParam = userParamLocal == null ? null : userParamLocal.getWSUserDataTransferObject();

                // Sends the stored token and this client's entire data object, including unsaved
                // local edits. The server's answer is wrapped as a group, or null when it returns
                // none.
                Com.Garsavel.Webservices.Data.UserWSGroup amReturn = webService.addUser(tokenParameter, this.getWSClientDataTransferObject(), userParam);

                WSGroup retWSGroup = null;
                retWSGroup = amReturn == null ? null : WSGroup.createWSGroup( this , amReturn );

                return retWSGroup;
            }

            finally
            {
                // Runs whether the call returns or throws, so a SOAP fault never keeps the proxy
                // out of the shared list.
                returnWebService(services, webService);
            }	
        }
	
        /**
         * <p>
         * Adds a user to the current web service client.
         * </p>
         * @param token a valid WebServices authentication token.
         * @param wSGroup the web service client to add the user to.
         * @param user a user to be added.
         * @return the group that was associated to the user.
         */
        public override WSGroup addUser_(String token, String wSGroup, String user) 
        {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                // The underscore variants use the caller's token and identify the client and user
                // by id or name strings. They ignore this instance's data object and stored token.
                Com.Garsavel.Webservices.Data.UserWSGroup amReturn = webService.addUser_(token, wSGroup, user);

                WSGroup retWSGroup = null;
                retWSGroup = amReturn == null ? null : WSGroup.createWSGroup(this, amReturn);

                return retWSGroup;
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }
	
        /**
         * <p>
         * Returns the approval workflow for the client.
         * </p>
         * @return the approval workflow for this Client, if assigned.
         */
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSWorkflow getApprovalWorkflow() {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                // Each call is a round trip. The result is not cached on this client.
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow amReturn = webService.getApprovalWorkflow(tokenParameter, this.getWSClientDataTransferObject());

                Com.Garsavel.Webservices.Client.Workflow.WSWorkflow retWSWorkflow = null;
                retWSWorkflow = amReturn == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSWorkflow.createWSWorkflow( this , amReturn );

                return retWSWorkflow ;
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }			

        /**
         * <p>
         * Returns the approval workflow for the client.
         * </p>
         * @param token a valid WebServices authentication token.
         * @param wSClient the id or name of the client
         * @return the approval workflow for this Client, if assigned.
         */
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSWorkflow getApprovalWorkflow_(String token, String wSClient) {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow amReturn = webService.getApprovalWorkflow_(token, wSClient);

                Com.Garsavel.Webservices.Client.Workflow.WSWorkflow retWSWorkflow = null;
                retWSWorkflow = amReturn == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSWorkflow.createWSWorkflow( this , amReturn );

                return retWSWorkflow ;
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }
	
        /**
         * <p>
         * Returns the approval workgroup for the client.
         * </p>
         * @return the approval workgroup for this Client, if assigned.
         */
        public virtual WSWorkgroup getApprovalWorkgroup() 
       {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Data.UserWSWorkgroup amReturn = webService.getApprovalWorkgroup(tokenParameter, this.getWSClientDataTransferObject());

                WSWorkgroup retWSWorkgroup = null;
                retWSWorkgroup = amReturn == null ? null : WSWorkgroup.createWSWorkgroup( this , amReturn );

                return retWSWorkgroup ;
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }			

        /**
         * <p>
         * Returns the approval workgroup for the client.
         * </p>
         * @param token a valid WebServices authentication token.
         * @param wSClient the id or name of the client
         * @return the approval workgroup for this Client, if assigned.
         */
        public virtual WSWorkgroup getApprovalWorkgroup_(String token, String wSClient) {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Data.UserWSWorkgroup amReturn = webService.getApprovalWorkgroup_(token, wSClient);

                WSWorkgroup retWSWorkgroup = null;
                retWSWorkgroup = amReturn == null ? null : WSWorkgroup.createWSWorkgroup( this , amReturn );

                return retWSWorkgroup ;
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }			
		
        /**
         * <p>
         * Retrieves a single attribute value from a client.
         * </p>
         * @param attributeName the name of the attribute to set.
         * @return the value of the attribute if found, otherwise null.
         */
        public virtual String getAttribute(String attributeName) 
		{
            // Asks the server for one value on each call, while getAttributes reads only the
            // locally held array, so the two can disagree until update() or a reload.
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                String amReturn = webService.getAttribute( tokenParameter, this.getWSClientDataTransferObject(), attributeName );

                return amReturn;
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }
	
        /**
         * <p>
         * Returns the valid project types for clients reporting to a given project type.
         * </p>
         * @return an array of valid project type objects.
         */
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProjectType[] getProjectTypes() 
		{
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Data.WorkflowWSProjectType[] amReturn = webService.getProjectTypes(tokenParameter, this.getWSClientDataTransferObject());

                // The result keeps the server's order and length. Null entries stay null, and an
                // empty reply gives an empty array.
                Com.Garsavel.Webservices.Client.Workflow.WSProjectType[] retWSProjectType = new Com.Garsavel.Webservices.Client.Workflow.WSProjectType[amReturn.Length];
                for ( int counter = 0 ; counter < retWSProjectType.Length ;counter++) {
                    retWSProjectType[counter] = ( amReturn[counter] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSProjectType.createWSProjectType( this , amReturn[counter] ));
                }

                return retWSProjectType;
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }
			
        /**
         * <p>
         * Returns the valid project types for clients reporting to a given project type.
         * </p>
         * @param token a valid WebServices authentication token.
         * @param wSClient the id or name of the client
         * @return an array of valid project type objects.
         */
        public virtual Com.Garsavel.Webservices.Client.Workflow.WSProjectType[] getProjectTypes_(String token, String wSClient) 
		{
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Data.WorkflowWSProjectType[] amReturn = webService.getProjectTypes_(token, wSClient);

                // Same mapping as getProjectTypes, applied to the client named by the string.
                Com.Garsavel.Webservices.Client.Workflow.WSProjectType[] retWSProjectType = new Com.Garsavel.Webservices.Client.Workflow.WSProjectType[amReturn.Length];
                for ( int counter = 0 ; counter < retWSProjectType.Length ;counter++) {
                    retWSProjectType[counter] = ( amReturn[counter] == null ? null : Com.Garsavel.Webservices.Client.Workflow.WSProjectType.createWSProjectType( this , amReturn[counter] ));
                }

                return retWSProjectType;
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }
			
        /**
         * <p>
         * Returns the quotes associated with this web service client.
         * </p>
         * @return an array of quotes associated to this web service client
         */
        public virtual Com.Garsavel.Webservices.Client.Quote.WSQuote[] getQuotes() 
		{
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Data.QuoteWSQuote[] amReturn = webService.getQuotes(tokenParameter, this.getWSClientDataTransferObject());

                // The result keeps the server's order and length. Null entries stay null, and an
                // empty reply gives an empty array.
                Com.Garsavel.Webservices.Client.Quote.WSQuote[] retWSQuote = new Com.Garsavel.Webservices.Client.Quote.WSQuote[amReturn.Length];
                for ( int counter = 0 ; counter < retWSQuote.Length ;counter++) {
                    retWSQuote[counter] = ( amReturn[counter] == null ? null : Com.Garsavel.Webservices.Client.Quote.WSQuote.createWSQuote( this , amReturn[counter] ));
                }

                return retWSQuote;
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }
			
        /**
         * <p>
         * Returns the quotes associated with this web service client.
         * </p>
         * @param token a valid WebServices authentication token.
         * @param wSClient the id or name of the client
         * @return an array of quotes associated to this web service client
         */
        public virtual Com.Garsavel.Webservices.Client.Quote.WSQuote[] getQuotes_(String token, String wSClient) 
		{
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Data.QuoteWSQuote[] amReturn = webService.getQuotes_(token, wSClient);

                Com.Garsavel.Webservices.Client.Quote.WSQuote[] retWSQuote = new Com.Garsavel.Webservices.Client.Quote.WSQuote[amReturn.Length];
                for ( int counter = 0 ; counter < retWSQuote.Length ;counter++) {
                    retWSQuote[counter] = ( amReturn[counter] == null ? null : Com.Garsavel.Webservices.Client.Quote.WSQuote.createWSQuote( this , amReturn[counter] ));
                }

                return retWSQuote;
            }
            finally
            {
                returnWebService(services, webService);
            }	
		}
		
        /**
         * <p>
         * Returns a term definition (TD) defined by the source and target locale.
         * </p>
         * @param srcLocale the source locale.
         * @param targetLocale the target locale.
         * @return a term definition that satisfies the search.
         * @throws Exception when remote or processing exceptions occur.
         */
        public virtual Com.Garsavel.Webservices.Client.Td.WSTd getTd(WSLocale srcLocale, WSLocale targetLocale) {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Client.User.WSLocale srcLocaleParamLocal = srcLocale; 
                Com.Garsavel.Webservices.Data.UserWSLocale srcLocaleParam = null; 
                // A null locale is sent as null, not replaced by a default.
                srcLocaleParam = srcLocaleParamLocal == null ? null : srcLocaleParamLocal.getWSLocaleDataTransferObject();

                Com.Garsavel.Webservices.Client.User.WSLocale targetLocaleParamLocal = targetLocale; 
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocaleParam = null; 
                targetLocaleParam = targetLocaleParamLocal == null ? null : targetLocaleParamLocal.getWSLocaleDataTransferObject();

                // Looks up by this client's data object and the two locales. A null reply gives
                // null.
                Com.Garsavel.Webservices.Data.TdWSTd amReturn = webService.getTd(tokenParameter, this.getWSClientDataTransferObject(), srcLocaleParam, targetLocaleParam);

                Com.Garsavel.Webservices.Client.Td.WSTd retWSTd = null;
                retWSTd = amReturn == null ? null : Com.Garsavel.Webservices.Client.Td.WSTd.createWSTd( this , amReturn );

                return retWSTd;
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }
			
        /**
         * <p>
         * Returns a term definition (TD) defined by the source and target locale.
         * </p>
         * @param token a valid WebServices authentication token.
         * @param wSClient the id or name of the client
         * @param srcLocale the id or code of the source locale.
         * @param targetLocale the id or code of the target locale.
         * @return a term definition that satisfies the search.
         * @throws Exception when remote or processing exceptions occur.
         */
        public virtual Com.Garsavel.Webservices.Client.Td.WSTd getTd_(String token, String wSClient, String srcLocale, String targetLocale) {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Data.TdWSTd amReturn = webService.getTd_(token, wSClient, srcLocale, targetLocale);

                Com.Garsavel.Webservices.Client.Td.WSTd retWSTd = null;
                retWSTd = amReturn == null ? null : Com.Garsavel.Webservices.Client.Td.WSTd.createWSTd( this , amReturn );

                return retWSTd;
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }
			
        /**
         * <p>
         * Returns a translation memory (TM) defined by the source and target locale.
         * </p>
         * @param srcLocale the source locale.
         * @param targetLocale the target locale.
         * @return a translation memory that satisfies the search.
         * @throws Exception when remote or processing exceptions occur.
         */
        public virtual Com.Garsavel.Webservices.Client.Tm.WSTm getTm(WSLocale srcLocale, WSLocale targetLocale) {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Client.User.WSLocale srcLocaleParamLocal = srcLocale; 
                Com.Garsavel.Webservices.Data.UserWSLocale srcLocaleParam = null; 
                srcLocaleParam = srcLocaleParamLocal == null ? null : srcLocaleParamLocal.getWSLocaleDataTransferObject();

                Com.Garsavel.Webservices.Client.User.WSLocale targetLocaleParamLocal = targetLocale; 
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocaleParam = null; 
                targetLocaleParam = targetLocaleParamLocal == null ? null : targetLocaleParamLocal.getWSLocaleDataTransferObject();

                // Same lookup as getTd, for translation memories.
                Com.Garsavel.Webservices.Data.TmWSTm amReturn = webService.getTm(tokenParameter, this.getWSClientDataTransferObject(), srcLocaleParam, targetLocaleParam);

                Com.Garsavel.Webservices.Client.Tm.WSTm retWSTm = null;
                retWSTm = amReturn == null ? null : Com.Garsavel.Webservices.Client.Tm.WSTm.createWSTm( this , amReturn );

                return retWSTm;
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }
			
        /**
         * <p>
         * Returns a translation memory (TM) defined by the source and target locale.
         * </p>
         * @param token a valid WebServices authentication token.
         * @param wSClient the id or name of the client
         * @param srcLocale the id or code of the source locale.
         * @param targetLocale the id or code of the target locale.
         * @return a translation memory that satisfies the search.
         * @throws Exception when remote or processing exceptions occur.
         */
        public virtual Com.Garsavel.Webservices.Client.Tm.WSTm getTm_(String token, String wSClient, String srcLocale, String targetLocale) {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Data.TmWSTm amReturn = webService.getTm_(token, wSClient, srcLocale, targetLocale);

                Com.Garsavel.Webservices.Client.Tm.WSTm retWSTm = null;
                retWSTm = amReturn == null ? null : Com.Garsavel.Webservices.Client.Tm.WSTm.createWSTm(this, amReturn);

                return retWSTm;
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }
			
        /**
         * <p>
         * Removes a user from the current web service client.
         * </p>
         * @param user a user to be added.
         * @return the management team group user was removed from. null if the user was not removed.
         */
        public override WSGroup removeUser(WSUser user) {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Client.User.WSUser userParamLocal = user; 
                Com.Garsavel.Webservices.Data.UserWSUser userParam = null;
                userParam = userParamLocal == null ? null : userParamLocal.getWSUserDataTransferObject();

                // A null reply comes back as null rather than as an empty group.
                Com.Garsavel.Webservices.Data.UserWSGroup amReturn = webService.removeUser(tokenParameter, this.getWSClientDataTransferObject(), userParam);

                WSGroup retWSGroup = null;
                retWSGroup = amReturn == null ? null : WSGroup.createWSGroup(this , amReturn);

                return retWSGroup;
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }
	
        /**
         * <p>
         * Removes a user from the current web service client.
         * </p>
         * @param token a valid WebServices authentication token.
         * @param wSGroup the web service client to add the user to.
         * @param user a user to be added.
         * @return the management team group user was removed from. null if the user was not removed.
         */
        public override WSGroup removeUser_(String token, String wSGroup, String user) 
        {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Data.UserWSGroup amReturn = webService.removeUser_(token, wSGroup, user);

                WSGroup retWSGroup = null;
                retWSGroup = amReturn == null ? null : WSGroup.createWSGroup(this, amReturn);

                return retWSGroup;
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }
	
        /**
         * <p>
         * Sets the approval workflow for the client.
         * </p>
         * @param workflow the approval workflow to assign to this client. (or null to clear)
         */
        public virtual void setApprovalWorkflow(Com.Garsavel.Webservices.Client.Workflow.WSWorkflow workflow) {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Client.Workflow.WSWorkflow workflowParamLocal = workflow; 
                Com.Garsavel.Webservices.Data.WorkflowWSWorkflow workflowParam = null; 
                // A null workflow is sent as null. Per the method summary, that clears the
                // assignment.
                workflowParam = workflowParamLocal == null ? null : workflowParamLocal.getWSWorkflowDataTransferObject();

                webService.setApprovalWorkflow(tokenParameter, this.getWSClientDataTransferObject(), workflowParam);
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }
	
        /**
         * <p>
         * Sets the approval workflow for the client.
         * </p>
         * @param token a valid WebServices authentication token.
         * @param wSClient the id or name of the client
         * @param workflow the id or name of the approval workflow to assign to this client. (or "" to clear)
         */
        public virtual void setApprovalWorkflow_(String token, String wSClient, String workflow) {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                webService.setApprovalWorkflow_(token, wSClient, workflow);
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }
	
        /**
         * <p>
         * Sets the approval workgroup for the client.
         * </p>
         * @param workgroup the approval workgroup to assign to this client. (or null to clear)
         */
        public virtual void setApprovalWorkgroup(WSWorkgroup workgroup) 
		{
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                WSWorkgroup workgroupParamLocal = workgroup; 
                Com.Garsavel.Webservices.Data.UserWSWorkgroup workgroupParam = null; 
                // A null workgroup is sent as null. Per the method summary, that clears the
                // assignment.
                workgroupParam = workgroupParamLocal == null ? null : workgroupParamLocal.getWSWorkgroupDataTransferObject();

                webService.setApprovalWorkgroup(tokenParameter, this.getWSClientDataTransferObject(), workgroupParam);
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }
			
        /**
         * <p>
         * Sets the approval workgroup for the client.
         * </p>
         * @param token a valid WebServices authentication token.
         * @param wSClient the id or name of the client
         * @param workgroup the approval workgroup to assign to this client. (or "" to clear)
         */
        public virtual void setApprovalWorkgroup_(String token, String wSClient, String workgroup) {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                webService.setApprovalWorkgroup_(token, wSClient, workgroup);
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }
	
        /**
         * <p>
         * Sets an attribute on a client.
         * </p>
         * @param attributeName the name of the attribute to set.
         * @param attributeValue the value for the attribute to set.
         */
        public virtual void setAttribute(String attributeName, String attributeValue) {
		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                // Writes a single attribute on the server directly. It does not touch the locally
                // held attributes array, which may then be stale.
                webService.setAttribute(tokenParameter, this.getWSClientDataTransferObject(), attributeName, attributeValue);
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }
	
        /**
         * Sets attribute on the client given the name
         *
         * @param name the name of the attribute
         * @param attachedFile the attached file to set as an attribute
         */
        public virtual void setFileAttribute(String  name, String  attachedFile) {
		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
                // The file is attached to this same proxy before the call, so it travels with the
                // setFileAttribute request. Making the call first would send the request without
                // the attachment. The same string is then passed as the attribute value.
                addAttachment(attachedFile, webService);
				
                webService.setFileAttribute(tokenParameter, this.getWSClientDataTransferObject(), name, attachedFile);
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }
	
        /**
         * <p>
         * Sets the valid project types for a client, based on the project type.
         * </p>
         * @param projectTypes an array of valid projectTypes that will be allowed
         */
        public virtual void setProjectTypes(Com.Garsavel.Webservices.Client.Workflow.WSProjectType[] projectTypes) {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Client.Workflow.WSProjectType[] projectTypesParamLocal = projectTypes; 
                // projectTypes must not be null, because its Length is read before the loop. Order
                // is kept, and null entries are sent as null.
                Com.Garsavel.Webservices.Data.WorkflowWSProjectType[] projectTypesParam = new Com.Garsavel.Webservices.Data.WorkflowWSProjectType[projectTypesParamLocal.Length];

                for ( int counter = 0 ; counter < projectTypesParam.Length; counter++) {
                    projectTypesParam[ counter ] = projectTypesParamLocal[counter] == null ? null : projectTypesParamLocal[counter].getWSProjectTypeDataTransferObject();
                }
               
                webService.setProjectTypes(tokenParameter, this.getWSClientDataTransferObject(), projectTypesParam);
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }
			
        /**
         * <p>
         * Sets the valid project types for a client, based on the project type.
         * </p>
         * @param token a valid WebServices authentication token.
         * @param wSClient the id or name of the client
         * @param projectTypes an array of valid projectTypes that will be allowed
         */
        public virtual void setProjectTypes_(String token, String wSClient, String[] projectTypes) {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                // Project types are passed through as id or name strings, unchanged.
                webService.setProjectTypes_(token, wSClient, projectTypes);
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }

        /**
         * <p>
         * Sets the term definition (TD) defined by the source and target locale.
         * </p>
         * @param srcLocale the source locale.
         * @param targetLocale the target locale.
         * @param td the term definition to be set
         * @throws Exception when remote or processing exceptions occur.
         */
        public virtual void setTd(WSLocale srcLocale, WSLocale targetLocale, Com.Garsavel.Webservices.Client.Td.WSTd td) {
		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Client.User.WSLocale srcLocaleParamLocal = srcLocale; 
                Com.Garsavel.Webservices.Data.UserWSLocale srcLocaleParam = null; 
                srcLocaleParam = srcLocaleParamLocal == null ? null : srcLocaleParamLocal.getWSLocaleDataTransferObject();

                Com.Garsavel.Webservices.Client.User.WSLocale targetLocaleParamLocal = targetLocale; 
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocaleParam = null; 
                targetLocaleParam = targetLocaleParamLocal == null ? null : targetLocaleParamLocal.getWSLocaleDataTransferObject();

                Com.Garsavel.Webservices.Client.Td.WSTd tdParamLocal = td; 
                Com.Garsavel.Webservices.Data.TdWSTd tdParam = null; 
                tdParam = tdParamLocal == null ? null : tdParamLocal.getWSTdDataTransferObject();

                // Null locales or a null td are sent as null values.
                webService.setTd(tokenParameter, this.getWSClientDataTransferObject(), srcLocaleParam, targetLocaleParam, tdParam);
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }
			
        /**
         * <p>
         * Sets the term definition (TD) defined by the source and target locale.
         * </p>
         * @param token a valid WebServices authentication token.
         * @param wSClient the id or name of the client
         * @param srcLocale the id or code of the source locale.
         * @param targetLocale the id or code of the target locale.
         * @param td the term definition to be set
         * @throws Exception when remote or processing exceptions occur.
         */
        public virtual void setTd_(String token, String wSClient, String srcLocale, String targetLocale, String td) {		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                webService.setTd_(token, wSClient, srcLocale, targetLocale, td);
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }
			
        /**
         * <p>
         * Sets the translation memory (TM) defined by the source and target locale.
         * </p>
         * @param srcLocale the source locale.
         * @param targetLocale the target locale.
         * @param tm the translation memory to be set
         * @throws Exception when remote or processing exceptions occur.
         */
        public virtual void setTm(WSLocale srcLocale, WSLocale targetLocale, Com.Garsavel.Webservices.Client.Tm.WSTm tm) {
		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                Com.Garsavel.Webservices.Client.User.WSLocale srcLocaleParamLocal = srcLocale; 
                Com.Garsavel.Webservices.Data.UserWSLocale srcLocaleParam = null; 
                srcLocaleParam = srcLocaleParamLocal == null ? null : srcLocaleParamLocal.getWSLocaleDataTransferObject();

                Com.Garsavel.Webservices.Client.User.WSLocale targetLocaleParamLocal = targetLocale; 
                Com.Garsavel.Webservices.Data.UserWSLocale targetLocaleParam = null; 
                targetLocaleParam = targetLocaleParamLocal == null ? null : targetLocaleParamLocal.getWSLocaleDataTransferObject();

                Com.Garsavel.Webservices.Client.Tm.WSTm tmParamLocal = tm; 
                Com.Garsavel.Webservices.Data.TmWSTm tmParam = null; 
                tmParam = tmParamLocal == null ? null : tmParamLocal.getWSTmDataTransferObject();

                // Null locales or a null tm are sent as null values.
                webService.setTm(tokenParameter, this.getWSClientDataTransferObject(), srcLocaleParam, targetLocaleParam, tmParam);
            }

            finally
            {
                returnWebService(services, webService);
            }	
        }
			
        /**
         * <p>
         * Sets the translation memory (TM) defined by the source and target locale.
         * </p>
         * @param token a valid WebServices authentication token.
         * @param wSClient the id or name of the client
         * @param srcLocale the id or code of the source locale.
         * @param targetLocale the id or code of the target locale.
         * @param tm the translation memory to be set
         * @throws Exception when remote or processing exceptions occur.
         */
        public virtual void setTm_(String token, String wSClient, String srcLocale, String targetLocale, String tm) {
		
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                webService.setTm_(token, wSClient, srcLocale, targetLocale, tm);
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }
	
        /**
         * <p>
         * Updates information about an instance of WSClient.
         * </p>
         */
        public override void update() {
            Com.Garsavel.Webservices.Data.UserWSClientService webService = (Com.Garsavel.Webservices.Data.UserWSClientService)getWebService(services,url);

            try 
            {
				
                // Sends the whole local data object, so every edit made through the property
                // setters since the last update goes out in this one call.
                webService.update(tokenParameter, this.getWSClientDataTransferObject());
            }
            finally
            {
                returnWebService(services, webService);
            }	
        }


        /// <summary>
        /// Static, so one list is shared by every WSClient instance, whatever its url. Each remote
        /// method passes it with url to getWebService and returnWebService, and always pairs the
        /// two calls, so whatever getWebService hands out goes back to this same list.
        /// </summary>
        private static System.Collections.IList services = new System.Collections.ArrayList();
		
        private static readonly System.Collections.IList IDENTIFIERS;

        static WSClient()
        {
            // Holds the accessor names matched by IsIdentifierProperty. They correspond to the two
            // fields Equals and GetHashCode compare. Matching is exact and case-sensitive, so
            // "getName" is found and "GetName" or "name" is not.
            String[] identifierArray = new String[] { "getName", "getId", };
            IDENTIFIERS = new System.Collections.ArrayList(identifierArray);
        }
    }
}
