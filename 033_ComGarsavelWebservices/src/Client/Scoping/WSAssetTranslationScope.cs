/*
 * Wraps a translation-scope DTO that holds word and segment counts, source and target paths and
 * languages, and a fuzzy word-count array. It also calls the remote scoping service on behalf of
 * this scope. The properties read and write the DTO fields directly, converting languages between
 * LinguisticWSLanguage and WSLanguage on each access. The remote methods come in pairs: one form
 * sends tokenParameter and this wrapper's whole DTO, while the underscore form takes a
 * caller-supplied token and an int instead. Each call borrows a proxy from the class-wide static
 * services list and returns it in a finally block, and equality and hashing use the DTO id.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices;
using Com.Garsavel.Webservices.Client.Linguistic;
using Com.Garsavel.Webservices.Client.Scoping;
using Com.Garsavel.Webservices.Data;


namespace Com.Garsavel.Webservices.Client.Scoping
{
    /// <summary>
    /// 
    /// Represents the WSAssetTranslationScope object.
    /// 
    /// </summary>
    public class WSAssetTranslationScope : WSObject 
    {

		/// <summary>
		/// Static, so it is shared by every WSAssetTranslationScope instance; each remote method
		/// passes it to getWebService and then to returnWebService.
		/// </summary>
		private static IList services = new ArrayList();

        #region Getters and Setters

		public int getMultipleExactWordCount 
		{
			get 
			{
				// The count properties only read and write the local DTO. A change reaches the
				// server only when a later remote call sends this DTO, such as
				// getScopingConfiguration or one of the setXWords methods without an underscore.
				int aMultipleExactWordCount = getWSAssetTranslationScopeDataTransferObject().multipleExactWordCount;
				return aMultipleExactWordCount;
			}
			set 
			{
				getWSAssetTranslationScopeDataTransferObject().multipleExactWordCount = value;
			}
		}

        public String getTargetPath
        {
            get
            {
                // Paths are stored and returned exactly as given, including null; no normalisation
                // happens here.
                String aTargetPath = getWSAssetTranslationScopeDataTransferObject().targetPath;
                return aTargetPath;
            }
            set
            {
                getWSAssetTranslationScopeDataTransferObject().targetPath = value;
            }
        }

		public int getIceWordCount 
		{
			get 
			{
				int aIceWordCount = getWSAssetTranslationScopeDataTransferObject().iceWordCount;
				return aIceWordCount;
			}
			set 
			{
				getWSAssetTranslationScopeDataTransferObject().iceWordCount = value;
			}
		}

        public String getSourcePath
        {
            get
            {
                String aSourcePath = getWSAssetTranslationScopeDataTransferObject().sourcePath;
                return aSourcePath;
            }
            set
            {
                getWSAssetTranslationScopeDataTransferObject().sourcePath = value;
            }
        }

		public int getTotalSegmentCount 
		{
			get 
			{
				int aTotalSegmentCount = getWSAssetTranslationScopeDataTransferObject().totalSegmentCount;
				return aTotalSegmentCount;
			}
			set 
			{
				getWSAssetTranslationScopeDataTransferObject().totalSegmentCount = value;
			}
		}

        public WSLanguage getTargetLanguage
        {
            get
            {
                // Each read wraps the stored language DTO in a new WSLanguage tied to this scope;
                // an unset language reads as null.
                LinguisticWSLanguage dto = getWSAssetTranslationScopeDataTransferObject().targetLanguage;
                if (dto == null)
                {
                    return null;
                }
                
                WSLanguage clientSideDTO = null;
                clientSideDTO = (dto == null ? null : WSLanguage.createWSLanguage(this, dto));
                
                return clientSideDTO;
            }
            set
            {
                WSLanguage clientSideDTO = value;
                LinguisticWSLanguage dataTransferObject = null;
                // Only the inner LinguisticWSLanguage is kept, so the wrapper object is not
                // retained, and assigning null clears the language.
                dataTransferObject = (clientSideDTO == null ? null : clientSideDTO.getWSLanguageDataTransferObject());
                getWSAssetTranslationScopeDataTransferObject().targetLanguage = dataTransferObject;
            }
        }

		public int getRepetitionWordCount 
		{
			get 
			{
				int aRepetitionWordCount = getWSAssetTranslationScopeDataTransferObject().repetitionWordCount;
				return aRepetitionWordCount;
			}
			set 
			{
				getWSAssetTranslationScopeDataTransferObject().repetitionWordCount = value;
			}
		}

		public int getTotalWordCount 
		{
			get 
			{
				int aTotalWordCount = getWSAssetTranslationScopeDataTransferObject().totalWordCount;
				return aTotalWordCount;
			}
			set 
			{
				getWSAssetTranslationScopeDataTransferObject().totalWordCount = value;
			}
		}

		public int getMTWords 
		{
			get 
			{
				int aMTWords = getWSAssetTranslationScopeDataTransferObject().mTWords;
				return aMTWords;
			}
			set 
			{
				getWSAssetTranslationScopeDataTransferObject().mTWords = value;
			}
		}

        public WSLanguage getSourceLanguage
        {
            get
            {
                // Source language follows the same rules as target language: a fresh wrapper on
                // each read, and null when unset.
                LinguisticWSLanguage dto = getWSAssetTranslationScopeDataTransferObject().sourceLanguage;
                if (dto == null)
                {
                    return null;
                }
                
                WSLanguage clientSideDTO = null;
                clientSideDTO = (dto == null ? null : WSLanguage.createWSLanguage(this, dto));
                
                return clientSideDTO;
            }
            set
            {
                WSLanguage clientSideDTO = value;
                LinguisticWSLanguage dataTransferObject = null;
                // As with the target language, only the inner DTO is stored, and null clears it.
                dataTransferObject = (clientSideDTO == null ? null : clientSideDTO.getWSLanguageDataTransferObject());
                getWSAssetTranslationScopeDataTransferObject().sourceLanguage = dataTransferObject;
            }
        }

		public int getPerfectWordCount 
		{
			get 
			{
				int aPerfectWordCount = getWSAssetTranslationScopeDataTransferObject().perfectWordCount;
				return aPerfectWordCount;
			}
			set 
			{
				getWSAssetTranslationScopeDataTransferObject().perfectWordCount = value;
			}
		}

		public int[] getFuzzyWordCount 
		{
			get 
			{
				// Returns the DTO's own array reference, so writing into the returned array
				// changes the DTO directly.
				int[] aFuzzyWordCount = getWSAssetTranslationScopeDataTransferObject().fuzzyWordCount;
				return aFuzzyWordCount;
			}
			set 
			{
				// Stores the caller's array itself, so later changes the caller makes to that
				// array also show up in the DTO.
				getWSAssetTranslationScopeDataTransferObject().fuzzyWordCount = value;
			}
		}

        #endregion Getters and Setters
    
        #region Utility Methods

        public ScopingWSAssetTranslationScope getWSAssetTranslationScopeDataTransferObject() 
        {
            // Throws InvalidCastException if the last constructor was given a DTO that is not a
            // ScopingWSAssetTranslationScope.
            return (ScopingWSAssetTranslationScope) dataTransferObject;
        }



        /// <summary>
        /// Helper method to generate an instance of this class from the given inputs.
        /// </summary>
        /// <param name='wSObject'>
        /// The common part of the client side DTO.
        /// </param>
        /// <param name='wSAssetTranslationScope'>
        /// The specific DTO for this type.
        /// </param>
        public static WSAssetTranslationScope createWSAssetTranslationScope(WSObject wSObject, ScopingWSAssetTranslationScope wSAssetTranslationScope) 
        {
            if (wSAssetTranslationScope == null)
            {
                return null;
            }
            // An aggregate-scope DTO is routed to WSAggregateTranslationScope's factory, so it
            // gets that wrapper instead of a plain one; every other non-null DTO gets a
            // WSAssetTranslationScope.
            if (wSAssetTranslationScope is ScopingWSAggregateTranslationScope)
            {
                return WSAggregateTranslationScope.createWSAggregateTranslationScope(wSObject, (ScopingWSAggregateTranslationScope) wSAssetTranslationScope);
            }
            return new WSAssetTranslationScope(wSObject, wSAssetTranslationScope);
        }

        
        /// <see cref='Object.Equals(object)'/>
        public override bool Equals(object o) 
        {
            if (this == o)
                return true;
            // Because the exact runtime types must match, an aggregate-scope wrapper never equals
            // a plain scope wrapper, even when both have the same id.
            if (o == null || !this.GetType().Equals(o.GetType()))
                return false;
            ScopingWSAssetTranslationScope that = getWSAssetTranslationScopeDataTransferObject();
            ScopingWSAssetTranslationScope otho = ((WSAssetTranslationScope)o).getWSAssetTranslationScopeDataTransferObject();

            // Scopes are equal when their ids match, whatever their counts, paths or languages; a
            // wrapper without a DTO equals only itself.
            if ((that == null) || (otho == null)) return false;
                int dtoId = that.id;
                if (!dtoId.Equals(otho.id))
                    return false;

            return true;
        }
        
        /// <see cref='Object.GetHashCode()'/>
        public override int GetHashCode() 
        {
            int result = 1;
            ScopingWSAssetTranslationScope dataTransferObject = getWSAssetTranslationScopeDataTransferObject();
            if (dataTransferObject == null) return 0; //if the dto sucks, the wrapper sucks, too

                // Hashes the id alone, so it agrees with Equals; for example, id 12 gives 31 * 1 +
                // 12 = 43.
                result = 31 * result + dataTransferObject.id;
                
            return result;
        }

        
        /// <summary>
        /// Only "getId" counts as an identifier property, and the match is case-sensitive.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new string[]{"getId"});

        /// <see cref='Com.Garsavel.Webservices.Client.WSObject.isIdentifierProperty(String)'/>
        public override bool IsIdentifierProperty(string name)
        {
            return IDENTIFIERS.Contains(name);
        }

        #endregion Utility Methods
    

        protected override SoapHttpClientProtocol createWebService(string url)
        {
            ScopingWSAssetTranslationScopeService ws = new ScopingWSAssetTranslationScopeService();
            // The service name is appended directly to the base url; for example, a base ending in
            // /ws gives /ws/ScopingWSAssetTranslationScope.
            ws.Url = url + "/ScopingWSAssetTranslationScope";
            return ws;
        }

        // ZERO ARG CONSTRUCTOR
        public WSAssetTranslationScope()
        {
            this.dataTransferObject = new ScopingWSAssetTranslationScope();
        }

        public WSAssetTranslationScope(WSObject wSObject) : base(wSObject, new ScopingWSAssetTranslationScope())
        {
        }

        //OVERRIDABLE CONSTRUCTORS (for use by subclasses)
        public WSAssetTranslationScope(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
        {
        }

        #region Default methods

	/// <see cref='com.garsavel.ws.ScopingWSAssetTranslationScope#getScopingConfiguration()'/>
	public virtual WSScopingConfiguration getScopingConfiguration() {
        ScopingWSAssetTranslationScopeService ws = (ScopingWSAssetTranslationScopeService) getWebService(services, url);
        try {
            // Sends the whole local DTO as the scope argument, including any values set through
            // the properties above; if the reply is null, the result is null.
            ScopingWSScopingConfiguration _ws = ws.getScopingConfiguration(tokenParameter, getWSAssetTranslationScopeDataTransferObject());
            WSScopingConfiguration _wsrow = null;
            _wsrow = (_ws == null ? null : WSScopingConfiguration.createWSScopingConfiguration(this, _ws));
            return _wsrow == null ? default(WSScopingConfiguration) : _wsrow;
        } finally {
            // The finally block hands the proxy back even when the SOAP call throws.
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.ScopingWSAssetTranslationScope#getScopingConfiguration_(String, int)'/>
	public virtual WSScopingConfiguration getScopingConfiguration_(String token, int wSAssetTranslationScope) {
        ScopingWSAssetTranslationScopeService ws = (ScopingWSAssetTranslationScopeService) getWebService(services, url);
        try {
            // Uses the caller's token and an int scope argument in place of tokenParameter and
            // this DTO, so of this wrapper's state only the url and the proxy list are used.
            ScopingWSScopingConfiguration _ws = ws.getScopingConfiguration_(token, wSAssetTranslationScope);
            WSScopingConfiguration _wsrow = null;
            _wsrow = (_ws == null ? null : WSScopingConfiguration.createWSScopingConfiguration(this, _ws));
            return _wsrow == null ? default(WSScopingConfiguration) : _wsrow;
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.ScopingWSAssetTranslationScope#resetScopeInfo()'/>
	public virtual void resetScopeInfo() {
        ScopingWSAssetTranslationScopeService ws = (ScopingWSAssetTranslationScopeService) getWebService(services, url);
        try {
            // Sends the local DTO; this method does not refresh the local count fields afterwards,
            // so the properties may no longer match the server.
            ws.resetScopeInfo(tokenParameter, getWSAssetTranslationScopeDataTransferObject());
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.ScopingWSAssetTranslationScope#resetScopeInfo_(String, int)'/>
	public virtual void resetScopeInfo_(String token, int wSAssetTranslationScope) {
        ScopingWSAssetTranslationScopeService ws = (ScopingWSAssetTranslationScopeService) getWebService(services, url);
        try {
            ws.resetScopeInfo_(token, wSAssetTranslationScope);
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.ScopingWSAssetTranslationScope#setFuzzyWords(ScopingWSScopeRange, int)'/>
	public virtual void setFuzzyWords(WSScopeRange range, int wordCount) {
        ScopingWSAssetTranslationScopeService ws = (ScopingWSAssetTranslationScopeService) getWebService(services, url);
        try {
            // A null range is sent as null; otherwise only the range's inner ScopingWSScopeRange
            // DTO is sent over the wire.
            WSScopeRange _param1 = range;
            ScopingWSScopeRange _param1ws = null;
            _param1ws = _param1 == null ? null : _param1.getWSScopeRangeDataTransferObject();
            ws.setFuzzyWords(tokenParameter, getWSAssetTranslationScopeDataTransferObject(), _param1ws, wordCount);
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.ScopingWSAssetTranslationScope#setFuzzyWords_(String, int, int, int)'/>
	public virtual void setFuzzyWords_(String token, int wSAssetTranslationScope, int range, int wordCount) {
        ScopingWSAssetTranslationScopeService ws = (ScopingWSAssetTranslationScopeService) getWebService(services, url);
        try {
            // Here the range is a plain int rather than a WSScopeRange, and it is passed to the
            // server unchanged.
            ws.setFuzzyWords_(token, wSAssetTranslationScope, range, wordCount);
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.ScopingWSAssetTranslationScope#setIceWords(int)'/>
	public virtual void setIceWords(int wordCount) {
        ScopingWSAssetTranslationScopeService ws = (ScopingWSAssetTranslationScopeService) getWebService(services, url);
        try {
            // Only the server receives wordCount; the local iceWordCount field is left as it was,
            // and the perfect-word and repetition-word setters below behave the same way.
            ws.setIceWords(tokenParameter, getWSAssetTranslationScopeDataTransferObject(), wordCount);
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.ScopingWSAssetTranslationScope#setIceWords_(String, int, int)'/>
	public virtual void setIceWords_(String token, int wSAssetTranslationScope, int wordCount) {
        ScopingWSAssetTranslationScopeService ws = (ScopingWSAssetTranslationScopeService) getWebService(services, url);
        try {
            // The token and scope arguments come from the caller, as in the other underscore
            // variants.
            ws.setIceWords_(token, wSAssetTranslationScope, wordCount);
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.ScopingWSAssetTranslationScope#setPerfectWords(int)'/>
	public virtual void setPerfectWords(int wordCount) {
        ScopingWSAssetTranslationScopeService ws = (ScopingWSAssetTranslationScopeService) getWebService(services, url);
        try {
            // Sends this DTO together with the new perfect-word count; the local perfectWordCount
            // field is not updated.
            ws.setPerfectWords(tokenParameter, getWSAssetTranslationScopeDataTransferObject(), wordCount);
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.ScopingWSAssetTranslationScope#setPerfectWords_(String, int, int)'/>
	public virtual void setPerfectWords_(String token, int wSAssetTranslationScope, int wordCount) {
        ScopingWSAssetTranslationScopeService ws = (ScopingWSAssetTranslationScopeService) getWebService(services, url);
        try {
            ws.setPerfectWords_(token, wSAssetTranslationScope, wordCount);
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.ScopingWSAssetTranslationScope#setRepetitionWords(int)'/>
	public virtual void setRepetitionWords(int wordCount) {
        ScopingWSAssetTranslationScopeService ws = (ScopingWSAssetTranslationScopeService) getWebService(services, url);
        try {
            // Sends this DTO together with the new repetition count; the local repetitionWordCount
            // field is not updated.
            ws.setRepetitionWords(tokenParameter, getWSAssetTranslationScopeDataTransferObject(), wordCount);
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.ScopingWSAssetTranslationScope#setRepetitionWords_(String, int, int)'/>
	public virtual void setRepetitionWords_(String token, int wSAssetTranslationScope, int wordCount) {
        ScopingWSAssetTranslationScopeService ws = (ScopingWSAssetTranslationScopeService) getWebService(services, url);
        try {
            ws.setRepetitionWords_(token, wSAssetTranslationScope, wordCount);
        } finally {
            returnWebService(services, ws);
        }
	}


	#endregion Default methods

    }
}
