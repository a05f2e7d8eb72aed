using System;
using System.Collections;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Client.Linguistic;
using Com.Garsavel.Webservices.Data;
using Microsoft.Web.Services2;

namespace Com.Garsavel.Webservices.Client.Td
{
    /// <summary>
    /// Represents a remote WSTd object.
    /// </summary>
    public class WSTd : WSObject
    {
        /// <summary>
        /// Starts from an empty TdWSTd, so the properties can be set before the first remote call.
        /// </summary>
        public WSTd() {
            dataTransferObject = new TdWSTd();
        }

        /// <summary>
        /// Wraps a new, empty TdWSTd under wSObject.
        /// </summary>
        public  WSTd(WSObject wSObject) : base(wSObject, new TdWSTd()) {
        }

        /// <summary>
        /// Wraps an existing data transfer object; createWSTd uses this for non-group results. A
        /// null dataObject leaves the properties throwing.
        /// </summary>
        public  WSTd(WSObject wSObject, Data.WSObject dataObject) : base(wSObject, dataObject) {
        }

        /// <summary>
        /// Plain cast. It returns null when no data transfer object is set, and throws
        /// InvalidCastException if one of another type is held.
        /// </summary>
        public  TdWSTd getWSTdDataTransferObject() {
            return (TdWSTd) dataTransferObject;
        }

        /// <summary>
        /// Maps a server object to its client wrapper. A null input gives null, so optional results
        /// can be passed straight through. The TdWSTdGroup check must stay before the generic case,
        /// otherwise a group would be wrapped as a plain WSTd and lose its group type.
        /// </summary>
        public  static WSTd createWSTd(WSObject wSObject, TdWSTd wSTd)
        {
            if (wSTd == null)
            {
                return null;
            }
            if (wSTd is TdWSTdGroup)
            {
                return WSTdGroup.createWSTdGroup(wSObject, (TdWSTdGroup) wSTd);
            }
            return new WSTd(wSObject, (Data.WSObject)wSTd);
        }

        /// <summary>
        /// "/TdWSTd" is appended to url as is, so url must be the base address without a trailing
        /// slash.
        /// </summary>
        protected override SoapHttpClientProtocol createWebService(string url)
        {
            TdWSTdService service = new TdWSTdService();
            service.Url = url + "/TdWSTd";
            return service;
        }

        /// <summary>
        /// Equality uses only the name and id of the data transfer object. This matches GetHashCode
        /// and the IDENTIFIERS list, so all three must change together. Because GetType must match
        /// exactly, a WSTd never equals a WSTdGroup, even when both have the same name and id.
        /// </summary>
        public override bool Equals(Object o)
        {
            if (this == o) return true;
            if (o == null || !GetType().Equals(o.GetType())) return false;

            TdWSTd wSTd1 = getWSTdDataTransferObject();
            TdWSTd wSTd2 = ((WSTd) o).getWSTdDataTransferObject();

            // Two distinct wrappers that both lack a data transfer object compare unequal. Only
            // the same reference, caught by the first check, counts as equal then.
            if (wSTd1 == null || wSTd2 == null) {
                return false;
            }
            // The static String.Equals treats two null names as equal and compares with ordinal,
            // case-sensitive rules.
            if (!String.Equals(wSTd1.name, wSTd2.name)){
			    return false;
            }

		    if (!wSTd1.id.Equals(wSTd2.id)){
                return false;
            }

            return true;
        }
        /// <summary>
        /// Combines the same fields as Equals with the usual 31 multiplier, wrapping on overflow in
        /// the default unchecked context. For a null name and id 5: 31 * 1 + 0 = 31, then 31 * 31 +
        /// 5 = 966. Setting getName changes the hash, so don't rename an instance while it sits in
        /// a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 1;
            TdWSTd o = getWSTdDataTransferObject();
            if (o == null)
            {
                return 0;
            }
            result = 31 * result + ((o.name == null) ? 0 : o.name.GetHashCode());
		    result = 31 * result + (o.id);
		    return result;
        }

        /// <summary>
        /// Certain WSObjects have unique indentification properties. These are used to
        /// compute their hashCodes. Subclasses of WSObject or anyone using this method
		/// should check if a certain bean property is an identifier. </summary>
        /// <param name="name"> the name of the bean property. </param>
        /// <returns> true if it is an identifier property. </returns>
        public override bool IsIdentifierProperty(String name)
        {
    		return IDENTIFIERS.Contains(name);
	    }

        /// <summary>
        /// These properties read and write only the local data transfer object; nothing reaches the
        /// server until update() sends it. They throw NullReferenceException when no data transfer
        /// object is set.
        /// </summary>
        public string getName {
        	get { return getWSTdDataTransferObject().name; }
        	set { getWSTdDataTransferObject().name = value; }
        }

        public string getDescription {
        	get {
               string result = getWSTdDataTransferObject().description;
               return result;
            }
        	set { getWSTdDataTransferObject().description = value; }
        }

        /// <summary>
        /// Returns the array held by the data transfer object, not a copy, so changing its elements
        /// changes what update() sends. This is the local list; getAttribute(name) asks the server
        /// instead.
        /// </summary>
        public string[] getAttributes {
        	get {
               string[] result = getWSTdDataTransferObject().attributes;
               return result;
           }
        	set { getWSTdDataTransferObject().attributes = value; }
        }

        /// <summary>
        /// Creates a new {@link WSTdEntry TdEntry} object with the given properties.
        /// @return a <code>WSTdEntry</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdEntry createTdEntry() {
            // Pattern shared by the remote methods here: take a proxy for url from the shared
            // services list, then call it with this object's token and data transfer object. The
            // finally block returns the proxy even when the SOAP call throws. A null result maps
            // to null.
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdEntry result = service.createTdEntry(tokenParameter, getWSTdDataTransferObject());
                WSTdEntry value = null;
                value = result == null ? null : WSTdEntry.createWSTdEntry(this, result);
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// The underscore variants take a token and a string naming the terminology instead of
        /// tokenParameter and this object's data transfer object. Languages are passed as strings
        /// too. The returned entry is still wrapped with this object as its parent.
        /// </summary>
        public virtual WSTdEntry createTdEntry_(String token, String wSTd) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdEntry result = service.createTdEntry_(token, wSTd);
                WSTdEntry value = null;
                value = result == null ? null : WSTdEntry.createWSTdEntry(this, result);
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Looks up terms in the given text that match this terminology. Returns a results array. Each sub-array contains the list of {@link
        /// TdWSTdTerm terms} for a term in the provided text. Terms are searched on the provided <code>language</code>. If <code>targetLanguage</code> is
        /// not null, the terms are searched on the <code>targetLanguage</code>, otherwise on all languages.
        /// @param text     a <code>String</code> value
        /// @param language a <code>WSLanguage</code> value
        /// @param targetLanguage a <code>WSLanguage</code> value
        /// @return a <code>WSTdTerm[][]</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdTerm[][] findTerms(String text, WSLanguage language, WSLanguage targetLanguage) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                // A null language or targetLanguage is sent as null rather than dereferenced. Per
                // the summary, a null targetLanguage searches all languages.
                TdWSTdTerm[][] result = service.findTerms(tokenParameter, getWSTdDataTransferObject(), text, language == null ? null : language.getWSLanguageDataTransferObject(), targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject());
                // One outer slot per term found in the text, each holding that term's matches.
                // Both levels keep the server's order and length, and null elements stay null at
                // the same index, so positions line up with the server response.
                WSTdTerm[][] value = new WSTdTerm[result.Length][];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = new WSTdTerm[result[i].Length];
                    for (int j = 0; j < value[i].Length; j++) {
                        value[i][j] = result[i][j] == null ? null : WSTdTerm.createWSTdTerm(this, result[i][j]);
                    }
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Convenience overload forwarding to findTerms4, which carries the SOAP operation's name.
        /// Overriding findTerms4 therefore also changes this overload.
        /// </summary>
        public virtual WSTdTerm[][] findTerms(String text, WSLanguage language, WSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
			return findTerms4(text, language, targetLanguage, statuses);
        }

        /// <summary>
        /// Looks up terms in the given text that match this terminology. Returns a results array. Each sub-array contains the list of {@link
        /// TdWSTdTerm terms} for a term in the provided text. Terms are searched on the provided <code>language</code>. If <code>targetLanguage</code> is
        /// not null, the terms are searched on the <code>targetLanguage</code>, otherwise on all languages.
        /// @param text     a <code>String</code> value
        /// @param language a <code>WSLanguage</code> value
        /// @param tLang a <code>WSLanguage</code> value
        /// @param statuses the list of validation statuses on which the search is based. If null then the search will be performed independant of the term status.
        /// @return a <code>WSTdTerm[][]</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdTerm[][] findTerms4(String text, WSLanguage language, WSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[][] result = service.findTerms4(tokenParameter, getWSTdDataTransferObject(), text, language == null ? null : language.getWSLanguageDataTransferObject(), targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject(), statuses);
                // A null statuses array is passed through; per the summary, the search then
                // ignores term status.
                WSTdTerm[][] value = new WSTdTerm[result.Length][];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = new WSTdTerm[result[i].Length];
                    for (int j = 0; j < value[i].Length; j++) {
                        value[i][j] = result[i][j] == null ? null : WSTdTerm.createWSTdTerm(this, result[i][j]);
                    }
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Same as findTerms4, but with the token, terminology and languages given as strings.
        /// Results are still parented to this object.
        /// </summary>
        public virtual WSTdTerm[][] findTerms4_(String token, String wSTd, String text, String language, String targetLanguage, TdWSTdValidationStatus[] statuses) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[][] result = service.findTerms4_(token, wSTd, text, language, targetLanguage, statuses);
                WSTdTerm[][] value = new WSTdTerm[result.Length][];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = new WSTdTerm[result[i].Length];
                    for (int j = 0; j < value[i].Length; j++) {
                        value[i][j] = result[i][j] == null ? null : WSTdTerm.createWSTdTerm(this, result[i][j]);
                    }
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        public virtual WSTdTerm[][] findTerms_(String token, String wSTd, String text, String language, String targetLanguage) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[][] result = service.findTerms_(token, wSTd, text, language, targetLanguage);
                WSTdTerm[][] value = new WSTdTerm[result.Length][];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = new WSTdTerm[result[i].Length];
                    for (int j = 0; j < value[i].Length; j++) {
                        value[i][j] = result[i][j] == null ? null : WSTdTerm.createWSTdTerm(this, result[i][j]);
                    }
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Returns the value of an attribute.
        /// @param attributeName a <code>String</code> value
        /// @return a <code>String</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual String getAttribute(String attributeName) {
            // Asks the server for the current value; the local getAttributes array is neither read
            // nor updated.
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                String result = service.getAttribute(tokenParameter, getWSTdDataTransferObject(), attributeName);
                return result;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Gets a WSTdEntry object by its ID.
        /// @param id an <code>int</code> value
        /// @return a <code>WSTdEntry</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdEntry getEntry(int id) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                // The id is sent unchecked. A null answer from the server becomes a null entry
                // rather than an exception.
                TdWSTdEntry result = service.getEntry(tokenParameter, getWSTdDataTransferObject(), id);
                WSTdEntry value = null;
                value = result == null ? null : WSTdEntry.createWSTdEntry(this, result);
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        public virtual WSTdEntry getEntry_(String token, String wSTd, int id) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdEntry result = service.getEntry_(token, wSTd, id);
                WSTdEntry value = null;
                value = result == null ? null : WSTdEntry.createWSTdEntry(this, result);
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Gets a WSTdTerm object by its ID.
        /// @param id an <code>int</code> value
        /// @return a <code>WSTdTerm</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdTerm getTerm(int id) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                // Same contract as getEntry, for a single term.
                TdWSTdTerm result = service.getTerm(tokenParameter, getWSTdDataTransferObject(), id);
                WSTdTerm value = null;
                value = result == null ? null : WSTdTerm.createWSTdTerm(this, result);
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }
        public virtual WSTdTerm getTerm_(String token, String wSTd, int id) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm result = service.getTerm_(token, wSTd, id);
                WSTdTerm value = null;
                value = result == null ? null : WSTdTerm.createWSTdTerm(this, result);
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Looks up a term in this terminology. Searches only on the provided <code>language</code>. Returns the list of {@link TdWSTdTerm TdWSTdTerms}. If the
        /// given <code>targetLanguage</code> is not null, terms are searched on the <code>targetLanguage</code>, otherwise on all languages.
        /// @param term     the <code>String</code> to lookup in this terminology
        /// @param language the language to restrict the search to
        /// @param targetLanguage the targetLanguage to restrict the search to
        /// @return a <code>WSTdTerm[]</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdTerm[] lookup(String term, WSLanguage language, WSLanguage targetLanguage) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[] result = service.lookup(tokenParameter, getWSTdDataTransferObject(), term, language == null ? null : language.getWSLanguageDataTransferObject(), targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject());
                // Each null in the server array stays null at the same index. Non-null terms are
                // wrapped with this terminology as parent.
                WSTdTerm[] value = new WSTdTerm[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdTerm.createWSTdTerm(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Forwards to lookup2; overriding lookup2 also changes this overload.
        /// </summary>
        public virtual WSTdTerm[] lookup(String term, WSLanguage language, WSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
			return lookup2(term, language, targetLanguage, statuses);
        }

        /// <summary>
        /// Looks up a term in this terminology. Searches only on the provided <code>language</code>. Returns the list of {@link TdWSTdTerm TdWSTdTerms} that are of the given <code>statuses</code>. If the
        /// given <code>targetLanguage</code> is not null, terms are searched on the <code>targetLanguage</code>, otherwise on all languages.
        /// @param term     the <code>String</code> to lookup in this terminology
        /// @param language the language to restrict the search to
        /// @param tLang the targetLanguage to restrict the search to
        /// @param statuses the list of validation statuses on which the search is based. If null then the search will be performed independant of the term status.
        /// @return a <code>WSTdTerm[]</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdTerm[] lookup2(String term, WSLanguage language, WSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[] result = service.lookup2(tokenParameter, getWSTdDataTransferObject(), term, language == null ? null : language.getWSLanguageDataTransferObject(), targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject(), statuses);
                WSTdTerm[] value = new WSTdTerm[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdTerm.createWSTdTerm(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        public virtual WSTdTerm[] lookup2_(String token, String wSTd, String term, String language, String targetLanguage, TdWSTdValidationStatus[] statuses) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[] result = service.lookup2_(token, wSTd, term, language, targetLanguage, statuses);
                WSTdTerm[] value = new WSTdTerm[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdTerm.createWSTdTerm(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Looks up a term pattern in this terminology. The pattern may contain *
        /// or ? glob wildcards. Searches only on the provided
        /// <code>language</code>.
        /// @param termPattern the <code>String</code> to lookup in this terminology
        /// @param language the language to restrict the search to
        /// @return a <code>WSTdTerm[]</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdTerm[] lookupWithWildcards(String termPattern, WSLanguage language) {
            // This form has neither a target language nor a status filter. lookupWithWildcards2, 3
            // and 4 add those restrictions.
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[] result = service.lookupWithWildcards(tokenParameter, getWSTdDataTransferObject(), termPattern, language == null ? null : language.getWSLanguageDataTransferObject());
                WSTdTerm[] value = new WSTdTerm[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdTerm.createWSTdTerm(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Forwards to lookupWithWildcards2; overriding it also changes this overload.
        /// </summary>
        public virtual WSTdTerm[] lookupWithWildcards(String termPattern, WSLanguage language, WSLanguage targetLanguage) {
			return lookupWithWildcards2(termPattern, language, targetLanguage);
        }

        /// <summary>
        /// Looks up a term pattern in this terminology. The pattern may contain *
        /// or ? glob wildcards. Searches only on the provided
        /// <code>language</code>. If the given <code>targetLanguage</code> is
        /// not null, terms are searched on the <code>targetLanguage</code>,
        /// otherwise on all languages.
        /// @param termPattern the <code>String</code> to lookup in this terminology
        /// @param language the language to restrict the search to
        /// @param tLang the targetLanguage to restrict the search to
        /// @return a <code>WSTdTerm[]</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdTerm[] lookupWithWildcards2(String termPattern, WSLanguage language, WSLanguage targetLanguage) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[] result = service.lookupWithWildcards2(tokenParameter, getWSTdDataTransferObject(), termPattern, language == null ? null : language.getWSLanguageDataTransferObject(), targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject());
                WSTdTerm[] value = new WSTdTerm[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdTerm.createWSTdTerm(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        public virtual WSTdTerm[] lookupWithWildcards2_(String token, String wSTd, String termPattern, String language, String targetLanguage) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[] result = service.lookupWithWildcards2_(token, wSTd, termPattern, language, targetLanguage);
                WSTdTerm[] value = new WSTdTerm[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdTerm.createWSTdTerm(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Forwards to lookupWithWildcards3; overriding it also changes this overload.
        /// </summary>
        public virtual WSTdTerm[] lookupWithWildcards(String termPattern, WSLanguage language, TdWSTdValidationStatus[] statuses) {
			return lookupWithWildcards3(termPattern, language, statuses);
        }

        /// <summary>
        /// Looks up a term pattern in this terminology. The pattern may contain *
        /// or ? glob wildcards. Searches only on the provided
        /// <code>language</code>. Returns the list of {@link TdWSTdTerm TdWSTdTerms} that are of the given <code>statuses</code>.
        /// @param termPattern the <code>String</code> to lookup in this terminology
        /// @param language the language to restrict the search to
        /// @param statuses the list of validation statuses on which the search is based. If null then the search will be performed independant of the term status.
        /// @return a <code>WSTdTerm[]</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdTerm[] lookupWithWildcards3(String termPattern, WSLanguage language, TdWSTdValidationStatus[] statuses) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[] result = service.lookupWithWildcards3(tokenParameter, getWSTdDataTransferObject(), termPattern, language == null ? null : language.getWSLanguageDataTransferObject(), statuses);
                WSTdTerm[] value = new WSTdTerm[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdTerm.createWSTdTerm(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        public virtual WSTdTerm[] lookupWithWildcards3_(String token, String wSTd, String termPattern, String language, TdWSTdValidationStatus[] statuses) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[] result = service.lookupWithWildcards3_(token, wSTd, termPattern, language, statuses);
                WSTdTerm[] value = new WSTdTerm[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdTerm.createWSTdTerm(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Forwards to lookupWithWildcards4; overriding it also changes this overload.
        /// </summary>
        public virtual WSTdTerm[] lookupWithWildcards(String termPattern, WSLanguage language, WSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
			return lookupWithWildcards4(termPattern, language, targetLanguage, statuses);
        }

        /// <summary>
        /// Looks up a term pattern in this terminology. The pattern may contain *
        /// or ? glob wildcards. Searches only on the provided
        /// <code>language</code>. If the given <code>targetLanguage</code> is
        /// not null, terms are searched on the <code>targetLanguage</code>,
        /// otherwise on all languages. Returns the list of {@link TdWSTdTerm TdWSTdTerms} that are of the given <code>statuses</code>.
        /// @param termPattern the <code>String</code> to lookup in this terminology
        /// @param language the language to restrict the search to
        /// @param tLang the targetLanguage to restrict the search to
        /// @param statuses the list of validation statuses on which the search is based. If null then the search will be performed independant of the term status.
        /// @return a <code>WSTdTerm[]</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdTerm[] lookupWithWildcards4(String termPattern, WSLanguage language, WSLanguage targetLanguage, TdWSTdValidationStatus[] statuses) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[] result = service.lookupWithWildcards4(tokenParameter, getWSTdDataTransferObject(), termPattern, language == null ? null : language.getWSLanguageDataTransferObject(), targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject(), statuses);
                WSTdTerm[] value = new WSTdTerm[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdTerm.createWSTdTerm(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        public virtual WSTdTerm[] lookupWithWildcards4_(String token, String wSTd, String termPattern, String language, String targetLanguage, TdWSTdValidationStatus[] statuses) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[] result = service.lookupWithWildcards4_(token, wSTd, termPattern, language, targetLanguage, statuses);
                WSTdTerm[] value = new WSTdTerm[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdTerm.createWSTdTerm(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        public virtual WSTdTerm[] lookupWithWildcards_(String token, String wSTd, String termPattern, String language) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[] result = service.lookupWithWildcards_(token, wSTd, termPattern, language);
                WSTdTerm[] value = new WSTdTerm[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdTerm.createWSTdTerm(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        public virtual WSTdTerm[] lookup_(String token, String wSTd, String term, String language, String targetLanguage) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdTerm[] result = service.lookup_(token, wSTd, term, language, targetLanguage);
                WSTdTerm[] value = new WSTdTerm[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdTerm.createWSTdTerm(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Proposes a new TdEntry object with the given properties.
        /// @param comment a <code>String</code> value
        /// @param term a <code>String</code> value
        /// @param lang a <code>WSLanguage</code> value
        /// @return a <code>WSTdEntry</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdEntry proposeTdEntry(String comment, String term, WSLanguage lang) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                // A null lang is sent as null. The proposal is filed against this object's
                // terminology with its token.
                TdWSTdEntry result = service.proposeTdEntry(tokenParameter, getWSTdDataTransferObject(), comment, term, lang == null ? null : lang.getWSLanguageDataTransferObject());
                WSTdEntry value = null;
                value = result == null ? null : WSTdEntry.createWSTdEntry(this, result);
                return value;
            } finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Forwards to proposeTdEntry2; overriding it also changes this overload.
        /// </summary>
        public virtual WSTdEntry proposeTdEntry(String comment, String term1, WSLanguage lang1, String term2, WSLanguage lang2) {
			return proposeTdEntry2(comment, term1, lang1, term2, lang2);
        }

        /// <summary>
        /// Proposes a new TdEntry object with the given properties.
        /// @param comment a <code>String</code> value
        /// @param term1 a <code>String</code> value
        /// @param lang1 a <code>WSLanguage</code> value
        /// @param term2 a <code>String</code> value
        /// @param lang2 a <code>WSLanguage</code> value
        /// @return a <code>WSTdEntry</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdEntry proposeTdEntry2(String comment, String term1, WSLanguage lang1, String term2, WSLanguage lang2) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                // Each term is paired with the language at the same position: term1 with lang1,
                // term2 with lang2.
                TdWSTdEntry result = service.proposeTdEntry2(tokenParameter, getWSTdDataTransferObject(), comment, term1, lang1 == null ? null : lang1.getWSLanguageDataTransferObject(), term2, lang2 == null ? null : lang2.getWSLanguageDataTransferObject());
                WSTdEntry value = null;
                value = result == null ? null : WSTdEntry.createWSTdEntry(this, result);
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        public virtual WSTdEntry proposeTdEntry2_(String token, String wSTd, String comment, String term1, String lang1, String term2, String lang2) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdEntry result = service.proposeTdEntry2_(token, wSTd, comment, term1, lang1, term2, lang2);
                WSTdEntry value = null;
                value = result == null ? null : WSTdEntry.createWSTdEntry(this, result);
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        public virtual WSTdEntry proposeTdEntry_(String token, String wSTd, String comment, String term, String lang) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdEntry result = service.proposeTdEntry_(token, wSTd, comment, term, lang);
                WSTdEntry value = null;
                value = result == null ? null : WSTdEntry.createWSTdEntry(this, result);
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Purges this terminology.
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual void purge() {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                // Identifies the terminology by the data transfer object sent. Nothing here
                // changes the local object afterwards.
                service.purge(tokenParameter, getWSTdDataTransferObject());
            }
            finally {
                returnWebService(services, service);
            }
        }
        public virtual void purge_(String token, String wSTd) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                service.purge_(token, wSTd);
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Removes a {@link WSTdEntry TdEntry} from this {@link WSTd} object.
        /// @return void
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual void remove(WSTdEntry entry) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                // A null entry is sent as null; no local check is made.
                service.remove(tokenParameter, getWSTdDataTransferObject(), entry == null ? null : entry.getWSTdEntryDataTransferObject());
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Forwards to remove_; overriding remove_ changes both methods.
        /// </summary>
        public virtual void remove(String token, String td, int entryId) {
            remove_(token, td, entryId);
        }

        /// <summary>
        /// Removes a {@link WSTdEntry TdEntry} from this {@link WSTd} object.
        /// @return void
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual void remove_(String token, String td, int entryId) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                service.remove_(token, td, entryId);
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Searches this terminology with the given free-form text. This free-form text may contain asterisks and question marks for wildcards. The maximum number of results is
        /// limited to the given number of results.
        /// @param searchText a <code>String</code> value
        /// @param maxResults an <code>int</code> value
        /// @return a <code>WSTdEntry[]</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual WSTdEntry[] searchFreeform(String searchText, int maxResults) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                // searchText, wildcards included, and maxResults go to the server unchanged.
                TdWSTdEntry[] result = service.searchFreeform(tokenParameter, getWSTdDataTransferObject(), searchText, maxResults);
                WSTdEntry[] value = new WSTdEntry[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdEntry.createWSTdEntry(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        public virtual WSTdEntry[] searchFreeform_(String token, String wSTd, String searchText, int maxResults) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                TdWSTdEntry[] result = service.searchFreeform_(token, wSTd, searchText, maxResults);
                WSTdEntry[] value = new WSTdEntry[result.Length];
                for (int i = 0; i < value.Length; i++) {
                    value[i] = result[i] == null ? null : WSTdEntry.createWSTdEntry(this, result[i]);
                }
                return value;
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Sets the value of an attribute.
        /// @param attributeName a <code>String</code> value
        /// @param attributeValue a <code>String</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual void setAttribute(String attributeName, String attributeValue) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                // Writes straight to the server; the local getAttributes array is not updated
                // here.
                service.setAttribute(tokenParameter, getWSTdDataTransferObject(), attributeName, attributeValue);
            }
            finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Sets an attribute with an attached file.
        /// @param name a <code>String</code> value
        /// @param attachedFile a <code>String</code> value
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual void setFileAttribute(String name, String attachedFile) {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                // The attachment is added to the WSE 2.0 proxy before the SOAP call so that it
                // travels with that same request. Swapping these two lines would send the call
                // without the file. The cast throws InvalidCastException if the proxy taken from
                // the pool is not a WebServicesClientProtocol. The same attachedFile string is
                // both attached and passed as the attribute argument.
                addAttachment(attachedFile, (WebServicesClientProtocol) service);
                service.setFileAttribute(tokenParameter, getWSTdDataTransferObject(), name, attachedFile);
            }
            finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Updates and save the specified terminology.
        /// @exception WebServiceException if the method fails
        /// </summary>
        public virtual void update() {
            TdWSTdService service = (TdWSTdService) getWebService(services, url);
            try {
                // Sends the whole local data transfer object, so every change made through
                // getName, getDescription and getAttributes goes out together.
                service.update(tokenParameter, getWSTdDataTransferObject());
            }
            finally {
                returnWebService(services, service);
            }
        }

        private static readonly IList IDENTIFIERS;
        /// <summary>
        /// Static, so every WSTd instance passes this same list to getWebService and
        /// returnWebService.
        /// </summary>
        private static IList services = new ArrayList();
        /// <summary>
        /// IDENTIFIERS is filled once per type, before the class is first used. Its entries name
        /// the properties whose values feed Equals and GetHashCode. ArrayList.Contains compares
        /// with String.Equals, so a lookup must pass exactly "getName" or "getId", case included.
        /// </summary>
        static WSTd() {
            String[] __DO_NOT_CHANGE_OR_MOVE_THIS_ARRAY__ = {
                    "getName",
                    "getId",
            };
            /*  For better performance, the IDENTIFIERS list has to be static */
            IDENTIFIERS = new ArrayList(__DO_NOT_CHANGE_OR_MOVE_THIS_ARRAY__);

        }
    }
}
