/*
 * Wraps one translation-memory data object (TmWSTm) and turns operations on it into requests on a
 * TmWSTmService SOAP proxy. Many operations come in two forms. The first takes client wrapper
 * objects, unwraps them to their data objects, and sends the inherited tokenParameter along with
 * this instance's own data object. The second, underscore-suffixed form takes the token, memory
 * and languages as plain strings and forwards them unchanged. Each method that calls the service
 * gets a proxy from getWebService, using the class-wide services list and the inherited url, and
 * passes it back to returnWebService in a finally block. Data objects that come back are wrapped
 * again through factory methods that are handed this instance.
 */
namespace Com.Garsavel.Webservices.Client.Tm {
    /// <summary>
    /// dataTransferObject, tokenParameter and url are used throughout but are not declared here;
    /// they come from WSObject, because this class is not partial. Every remote operation reads the
    /// current state of dataTransferObject at call time, so changes made through the property
    /// setters travel with the next request.
    /// </summary>
    public class WSTm : WSObject {
        /// <summary>
        /// Static, so a single list is shared by every WSTm instance. It is created empty in the
        /// static constructor and is the first argument to every getWebService and returnWebService
        /// pair below.
        /// </summary>
        private static System.Collections.IList services;
        /// <summary>
        /// Filled once in the static constructor with the two property names "getName" and "getId".
        /// It is only read, by IsIdentifierProperty.
        /// </summary>
        private static readonly System.Collections.IList IDENTIFIERS;
        /// <summary>
        /// Gives a new instance an empty TmWSTm to work on. The property accessors dereference the
        /// data object without a null check, so without this assignment the first get or set of
        /// getName would throw a NullReferenceException.
        /// </summary>
        public WSTm() {
            dataTransferObject = new Com.Garsavel.Webservices.Data.TmWSTm();
        }
        /// <summary>
        /// Passes the given WSObject to the base constructor together with a fresh, empty TmWSTm,
        /// so the new wrapper starts with no name, description, languages or attributes.
        /// </summary>
        public WSTm(WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.TmWSTm()) {
        }
        /// <summary>
        /// Accepts any data object through its base type, Data.WSObject. Only
        /// getWSTmDataTransferObject casts it to TmWSTm, so passing some other kind of data object
        /// fails later, with an InvalidCastException, at the first property access or remote call
        /// rather than here.
        /// </summary>
        public WSTm(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {
        }
        /// <summary>
        /// Every property and remote method reaches the data object through this cast. A null field
        /// gives null back. A data object of an unrelated type throws InvalidCastException. A
        /// TmWSTmGroup is accepted, because createWSTm below treats it as a kind of TmWSTm.
        /// </summary>
        public Com.Garsavel.Webservices.Data.TmWSTm getWSTmDataTransferObject() {
            return (Com.Garsavel.Webservices.Data.TmWSTm)dataTransferObject;
        }
        /// <summary>
        /// A null input gives null, so callers can pass service results straight through. Group
        /// data is routed to WSTmGroup.createWSTmGroup, so the wrapper's runtime type follows the
        /// data's type. Equals depends on this, because it compares GetType.
        /// </summary>
        public static WSTm createWSTm(WSObject wSObject, Com.Garsavel.Webservices.Data.TmWSTm wSTm) {
            if (wSTm == null) {
                return null;
            }
            // This check has to come before the plain constructor call. The parameter type also
            // admits TmWSTmGroup instances, and without the check a group would be wrapped as a
            // plain WSTm and lose its group behaviour.
            if (wSTm is Com.Garsavel.Webservices.Data.TmWSTmGroup) {
                return WSTmGroup.createWSTmGroup(wSObject, (Com.Garsavel.Webservices.Data.TmWSTmGroup)wSTm);
            }
            return new WSTm(wSObject, wSTm);
        }
        /// <summary>
        /// Builds a new proxy whose Url is the given base address with "/TmWSTm" appended. For
        /// example, a base of X produces X/TmWSTm. A base that already ends with a slash produces a
        /// doubled slash, because no trimming is done.
        /// </summary>
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = new Com.Garsavel.Webservices.Data.TmWSTmService();
            service.Url = url + "/TmWSTm";
            return service;
        }
        /// <summary>
        /// Two wrappers are equal when they have the same runtime type and their data objects share
        /// name and id. Because the type check is exact, a WSTm never equals a subclass instance,
        /// such as a group wrapper, even when the name and id match.
        /// </summary>
        public override bool Equals(object o) {
            if (this == o) {
                return true;
            }
            if (o == null || !GetType().Equals(o.GetType())) {
                return false;
            }
            Com.Garsavel.Webservices.Data.TmWSTm data = getWSTmDataTransferObject();
            Com.Garsavel.Webservices.Data.TmWSTm otherData = ((WSTm)o).getWSTmDataTransferObject();
            // A missing data object on either side makes the result false. Two distinct wrappers
            // that both have null data are therefore unequal, although a wrapper still equals
            // itself through the reference check above.
            if (data == null || otherData == null) {
                return false;
            }
            // The static string.Equals treats two null names as equal and compares non-null names
            // ordinally and case-sensitively. For example, "Main" and "main" differ.
            if (!string.Equals(data.name, otherData.name)) {
                return false;
            }
            // The id is compared by value after the names match, so two memories with the same
            // name but different ids are not equal.
            return data.id.Equals(otherData.id);
        }
        /// <summary>
        /// Combines name and id in the same way Equals compares them, so equal wrappers always
        /// produce equal hashes. A null data object gives 0.
        /// </summary>
        public override int GetHashCode() {
            int hash = 1;
            Com.Garsavel.Webservices.Data.TmWSTm data = getWSTmDataTransferObject();
            if (data == null) {
                return 0;
            }
            // Worked example: with a null name and id 5, hash goes from 1 to 31*1+0 = 31, then to
            // 31*31+5 = 966. Large name hashes make the arithmetic wrap silently in C#'s default
            // unchecked context.
            hash = 31 * hash + (data.name == null ? 0 : data.name.GetHashCode());
            hash = 31 * hash + data.id;
            return hash;
        }
        /// <summary>
        /// Matching is exact and case-sensitive on the stored strings, so only "getName" and
        /// "getId" return true. "GetName" or "name" return false.
        /// </summary>
        public override bool IsIdentifierProperty(string name) {
            return IDENTIFIERS.Contains(name);
        }
        /// <summary>
        /// Reads and writes the local data object only. A changed name reaches the service only
        /// when a later call, such as update(), sends the data object.
        /// </summary>
        public string getName {
            get {
                return getWSTmDataTransferObject().name;
            }
            set {
                getWSTmDataTransferObject().name = value;
            }
        }
        /// <summary>
        /// Like getName, this only touches the local data object's description and makes no remote
        /// call.
        /// </summary>
        public string getDescription {
            get {
                return getWSTmDataTransferObject().description;
            }
            set {
                getWSTmDataTransferObject().description = value;
            }
        }
        /// <summary>
        /// Each read builds a new array of the same length. Non-null entries are wrapped with
        /// createWSLanguage(this, ...) and null entries stay null in the same position, so two
        /// reads return different array and wrapper instances. A null array on the data object is
        /// returned as null, not as an empty array.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Linguistic.WSLanguage[] getTargetLanguages {
            get {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage[] languageData = getWSTmDataTransferObject().targetLanguages;
                if (languageData == null) {
                    return null;
                }
                Com.Garsavel.Webservices.Client.Linguistic.WSLanguage[] languages = new Com.Garsavel.Webservices.Client.Linguistic.WSLanguage[languageData.Length];
                for (int i = 0; i < languages.Length; i++) {
                    languages[i] = languageData[i] == null ? null : Com.Garsavel.Webservices.Client.Linguistic.WSLanguage.createWSLanguage(this, languageData[i]);
                }
                return languages;
            }
            // Null clears the field. Otherwise each wrapper is unwrapped to its data object, with
            // null slots kept. For example, [langA, null] stores a two-element array whose second
            // element is null. The whole array is replaced, not merged with the old one.
            set {
                if (value == null) {
                    getWSTmDataTransferObject().targetLanguages = null;
                    return;
                }
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage[] languageData = new Com.Garsavel.Webservices.Data.LinguisticWSLanguage[value.Length];
                for (int i = 0; i < languageData.Length; i++) {
                    languageData[i] = value[i] == null ? null : value[i].getWSLanguageDataTransferObject();
                }
                getWSTmDataTransferObject().targetLanguages = languageData;
            }
        }
        /// <summary>
        /// Same wrapping and unwrapping as getTargetLanguages, but it reads and writes the data
        /// object's sourceLanguages field.
        /// </summary>
        public Com.Garsavel.Webservices.Client.Linguistic.WSLanguage[] getSourceLanguages {
            get {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage[] languageData = getWSTmDataTransferObject().sourceLanguages;
                if (languageData == null) {
                    return null;
                }
                Com.Garsavel.Webservices.Client.Linguistic.WSLanguage[] languages = new Com.Garsavel.Webservices.Client.Linguistic.WSLanguage[languageData.Length];
                for (int i = 0; i < languages.Length; i++) {
                    languages[i] = languageData[i] == null ? null : Com.Garsavel.Webservices.Client.Linguistic.WSLanguage.createWSLanguage(this, languageData[i]);
                }
                return languages;
            }
            set {
                if (value == null) {
                    getWSTmDataTransferObject().sourceLanguages = null;
                    return;
                }
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage[] languageData = new Com.Garsavel.Webservices.Data.LinguisticWSLanguage[value.Length];
                for (int i = 0; i < languageData.Length; i++) {
                    languageData[i] = value[i] == null ? null : value[i].getWSLanguageDataTransferObject();
                }
                getWSTmDataTransferObject().sourceLanguages = languageData;
            }
        }
        /// <summary>
        /// Plain strings need no wrapping, so the data object's array is passed through as is in
        /// both directions. A null value is stored as null.
        /// </summary>
        public string[] getAttributes {
            get {
                return getWSTmDataTransferObject().attributes;
            }
            set {
                getWSTmDataTransferObject().attributes = value;
            }
        }
        /// <summary>
        /// Sends this memory's data object with the unwrapped asset translation, and a null
        /// translation is sent as null. The whole body sits in try so that the finally below runs
        /// on every path.
        /// </summary>
        public virtual void apply(Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation assetTranslation) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.AssetWSAssetTranslation translationData = assetTranslation == null ? null : assetTranslation.getWSAssetTranslationDataTransferObject();
                service.apply(tokenParameter, getWSTmDataTransferObject(), translationData);
            } finally {
                // Runs whether service.apply returns or throws, so the proxy obtained above is
                // always handed back to the shared services list before the exception reaches the
                // caller.
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// A string-argument overload that only forwards to apply_. Because apply_ is virtual, a
        /// subclass that overrides apply_ also changes what this overload does.
        /// </summary>
        public virtual void apply(string token, string tm, string sourcePath, string targetPath) {
            apply_(token, tm, sourcePath, targetPath);
        }
        /// <summary>
        /// The caller supplies the token and the memory as strings, so neither tokenParameter nor
        /// this instance's data object is used. The result does not depend on this wrapper's state,
        /// except for the url used to get the proxy.
        /// </summary>
        public virtual void apply_(string token, string tm, string sourcePath, string targetPath) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                service.apply_(token, tm, sourcePath, targetPath);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The wrapper languages are unwrapped independently, and either one may be null. The
        /// service's integer result is returned as is, with no local interpretation.
        /// </summary>
        public virtual int deleteFreeform(string freeformQuery, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                return service.deleteFreeform(tokenParameter, getWSTmDataTransferObject(), freeformQuery, sourceLanguageData, targetLanguageData);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Here wSTm is a string chosen by the caller, not this instance's data object. All five
        /// arguments reach the service unchanged.
        /// </summary>
        public virtual int deleteFreeform_(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                return service.deleteFreeform_(token, wSTm, freeformQuery, sourceLanguage, targetLanguage);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Converts the service's hit array position by position into WSTmHit wrappers. An empty
        /// array gives an empty result, and null hits stay null at the same index, so the result
        /// length always equals the length the service returned.
        /// </summary>
        public virtual WSTmHit[] exactLookup(string searchText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.exactLookup(tokenParameter, getWSTmDataTransferObject(), searchText, sourceLanguageData, targetLanguageData);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// An overload that takes an asset and a locale instead of two languages. It only forwards
        /// to exactLookup2, which does the remote work.
        /// </summary>
        public virtual WSTmHit[] exactLookup(string searchText, Com.Garsavel.Webservices.Client.Asset.WSAsset associatedAsset, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, int maxResults) {
            return exactLookup2(searchText, associatedAsset, targetLocale, maxResults);
        }
        /// <summary>
        /// maxResults goes to the service unchanged. No local trimming happens, so the result holds
        /// exactly as many hits as the service returned. A null asset or locale is sent as null
        /// data.
        /// </summary>
        public virtual WSTmHit[] exactLookup2(string searchText, Com.Garsavel.Webservices.Client.Asset.WSAsset associatedAsset, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, int maxResults) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.AssetWSAsset assetData = associatedAsset == null ? null : associatedAsset.getWSAssetDataTransferObject();
                Com.Garsavel.Webservices.Data.UserWSLocale localeData = targetLocale == null ? null : targetLocale.getWSLocaleDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.exactLookup2(tokenParameter, getWSTmDataTransferObject(), searchText, assetData, localeData, maxResults);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The asset and target locale arrive here as strings and are passed on without conversion,
        /// alongside the caller's token and memory string.
        /// </summary>
        public virtual WSTmHit[] exactLookup2_(string token, string wSTm, string searchText, string associatedAsset, string targetLocale, int maxResults) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.exactLookup2_(token, wSTm, searchText, associatedAsset, targetLocale, maxResults);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Same unwrapping and hit wrapping as exactLookup, but it calls the service's
        /// exactLookupByTarget operation with the same argument order.
        /// </summary>
        public virtual WSTmHit[] exactLookupByTarget(string searchText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.exactLookupByTarget(tokenParameter, getWSTmDataTransferObject(), searchText, sourceLanguageData, targetLanguageData);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of exactLookupByTarget. It uses the caller's token and memory string and
        /// converts only the returned hits.
        /// </summary>
        public virtual WSTmHit[] exactLookupByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.exactLookupByTarget_(token, wSTm, searchText, sourceLanguage, targetLanguage);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of the three-language exactLookup. Each hit the service returns is
        /// wrapped with this instance as the owner passed to createWSTmHit.
        /// </summary>
        public virtual WSTmHit[] exactLookup_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.exactLookup_(token, wSTm, searchText, sourceLanguage, targetLanguage);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Group results are wrapped with WSTmGroup.createWSTmGroup directly rather than through
        /// createWSTm, since every element is typed as group data. Null elements stay null.
        /// </summary>
        public virtual WSTmGroup[] getAssociatedTmGroups() {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmGroup[] groupData = service.getAssociatedTmGroups(tokenParameter, getWSTmDataTransferObject());
                WSTmGroup[] groups = new WSTmGroup[groupData.Length];
                for (int i = 0; i < groups.Length; i++) {
                    groups[i] = groupData[i] == null ? null : WSTmGroup.createWSTmGroup(this, groupData[i]);
                }
                return groups;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of getAssociatedTmGroups. The token and the memory identifier string
        /// come from the caller.
        /// </summary>
        public virtual WSTmGroup[] getAssociatedTmGroups_(string token, string wSTm) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmGroup[] groupData = service.getAssociatedTmGroups_(token, wSTm);
                WSTmGroup[] groups = new WSTmGroup[groupData.Length];
                for (int i = 0; i < groups.Length; i++) {
                    groups[i] = groupData[i] == null ? null : WSTmGroup.createWSTmGroup(this, groupData[i]);
                }
                return groups;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// A remote read of one named attribute, unlike the getAttributes property, which only
        /// returns the local data object's array. The service's string is returned unchanged,
        /// whether null or empty.
        /// </summary>
        public virtual string getAttribute(string attributeName) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                return service.getAttribute(tokenParameter, getWSTmDataTransferObject(), attributeName);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Only the source language is sent, and a null wrapper becomes null data. The returned
        /// language data is wrapped element by element, with nulls kept in place, in the same way
        /// as the getSourceLanguages property.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Linguistic.WSLanguage[] getSourceTargetLanguages(Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage[] languageData = service.getSourceTargetLanguages(tokenParameter, getWSTmDataTransferObject(), sourceLanguageData);
                Com.Garsavel.Webservices.Client.Linguistic.WSLanguage[] languages = new Com.Garsavel.Webservices.Client.Linguistic.WSLanguage[languageData.Length];
                for (int i = 0; i < languages.Length; i++) {
                    languages[i] = languageData[i] == null ? null : Com.Garsavel.Webservices.Client.Linguistic.WSLanguage.createWSLanguage(this, languageData[i]);
                }
                return languages;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of getSourceTargetLanguages. The source language is passed as a string,
        /// and only the result array is converted to wrappers.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.Linguistic.WSLanguage[] getSourceTargetLanguages_(string token, string wSTm, string sourceLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage[] languageData = service.getSourceTargetLanguages_(token, wSTm, sourceLanguage);
                Com.Garsavel.Webservices.Client.Linguistic.WSLanguage[] languages = new Com.Garsavel.Webservices.Client.Linguistic.WSLanguage[languageData.Length];
                for (int i = 0; i < languages.Length; i++) {
                    languages[i] = languageData[i] == null ? null : Com.Garsavel.Webservices.Client.Linguistic.WSLanguage.createWSLanguage(this, languageData[i]);
                }
                return languages;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Asks the service each time it is called. Nothing is cached on the instance, so two calls
        /// can return different counts if the memory changes in between.
        /// </summary>
        public virtual int getTmEntryCount() {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                return service.getTmEntryCount(tokenParameter, getWSTmDataTransferObject());
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of getTmEntryCount, with the caller's token and memory string. It
        /// returns the service's integer unchanged.
        /// </summary>
        public virtual int getTmEntryCount_(string token, string wSTm) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                return service.getTmEntryCount_(token, wSTm);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// A null entry from the service gives null. Any other entry is wrapped with
        /// createWSTmEntry(this, ...). Source and target text are sent as given.
        /// </summary>
        public virtual WSTmEntry insert(string sourceText, string targetText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmEntry entryData = service.insert(tokenParameter, getWSTmDataTransferObject(), sourceText, targetText, sourceLanguageData, targetLanguageData);
                return entryData == null ? null : WSTmEntry.createWSTmEntry(this, entryData);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// An overload with neighbouring source texts and a sequence number that only forwards to
        /// insert2. Overriding insert2 therefore also affects this overload.
        /// </summary>
        public virtual WSTmEntry insert(string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage) {
            return insert2(sourceText, targetText, prevSourceText, nextSourceText, sequenceNum, sourceLanguage, targetLanguage);
        }
        /// <summary>
        /// prevSourceText, nextSourceText and sequenceNum go to the service unchanged alongside the
        /// unwrapped languages. No local checking of sequenceNum takes place.
        /// </summary>
        public virtual WSTmEntry insert2(string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmEntry entryData = service.insert2(tokenParameter, getWSTmDataTransferObject(), sourceText, targetText, prevSourceText, nextSourceText, sequenceNum, sourceLanguageData, targetLanguageData);
                return entryData == null ? null : WSTmEntry.createWSTmEntry(this, entryData);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of insert2. Both languages are strings, and the returned entry is
        /// wrapped unless it is null.
        /// </summary>
        public virtual WSTmEntry insert2_(string token, string wSTm, string sourceText, string targetText, string prevSourceText, string nextSourceText, int sequenceNum, string sourceLanguage, string targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmEntry entryData = service.insert2_(token, wSTm, sourceText, targetText, prevSourceText, nextSourceText, sequenceNum, sourceLanguage, targetLanguage);
                return entryData == null ? null : WSTmEntry.createWSTmEntry(this, entryData);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of the four-argument insert. The caller's token and memory string
        /// replace tokenParameter and this data object.
        /// </summary>
        public virtual WSTmEntry insert_(string token, string wSTm, string sourceText, string targetText, string sourceLanguage, string targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmEntry entryData = service.insert_(token, wSTm, sourceText, targetText, sourceLanguage, targetLanguage);
                return entryData == null ? null : WSTmEntry.createWSTmEntry(this, entryData);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The basic lookup. It unwraps both languages, sends tokenParameter with this memory's
        /// data object, and wraps each returned hit, keeping nulls at their index.
        /// </summary>
        public virtual WSTmHit[] lookup(string searchText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookup(tokenParameter, getWSTmDataTransferObject(), searchText, sourceLanguageData, targetLanguageData);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// An overload with a score threshold and a repair flag that only forwards to lookup2.
        /// </summary>
        public virtual WSTmHit[] lookup(string searchText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, double minimumScore, bool doRepair) {
            return lookup2(searchText, sourceLanguage, targetLanguage, minimumScore, doRepair);
        }
        /// <summary>
        /// minimumScore and doRepair are passed straight to the service. No filtering by score
        /// happens on the client, so any hits returned are wrapped as they are.
        /// </summary>
        public virtual WSTmHit[] lookup2(string searchText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, double minimumScore, bool doRepair) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookup2(tokenParameter, getWSTmDataTransferObject(), searchText, sourceLanguageData, targetLanguageData, minimumScore, doRepair);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of lookup2. All seven arguments, including the score and the flag, go to
        /// the service unchanged.
        /// </summary>
        public virtual WSTmHit[] lookup2_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookup2_(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, doRepair);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Sends several search texts in one request and gets back an array of hit arrays. The
        /// outer and inner lengths of the result mirror what the service returned.
        /// </summary>
        public virtual WSTmHit[][] lookupAll(string[] searchTexts, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmHit[][] hitData = service.lookupAll(tokenParameter, getWSTmDataTransferObject(), searchTexts, sourceLanguageData, targetLanguageData);
                WSTmHit[][] hits = new WSTmHit[hitData.Length][];
                for (int i = 0; i < hits.Length; i++) {
                    // Each inner array is sized from its own source array. For example, a response
                    // of [[h1,h2],[],[null]] becomes three inner arrays of lengths 2, 0 and 1,
                    // with the last element null.
                    hits[i] = new WSTmHit[hitData[i].Length];
                    for (int j = 0; j < hits[i].Length; j++) {
                        hits[i][j] = hitData[i][j] == null ? null : WSTmHit.createWSTmHit(this, hitData[i][j]);
                    }
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The multi-text overload with score and repair flag. It only forwards to lookupAll2.
        /// </summary>
        public virtual WSTmHit[][] lookupAll(string[] searchTexts, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, double minimumScore, bool doRepair) {
            return lookupAll2(searchTexts, sourceLanguage, targetLanguage, minimumScore, doRepair);
        }
        /// <summary>
        /// Like lookupAll, but it also sends minimumScore and doRepair. The nested conversion keeps
        /// every inner array's length and its null positions.
        /// </summary>
        public virtual WSTmHit[][] lookupAll2(string[] searchTexts, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, double minimumScore, bool doRepair) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmHit[][] hitData = service.lookupAll2(tokenParameter, getWSTmDataTransferObject(), searchTexts, sourceLanguageData, targetLanguageData, minimumScore, doRepair);
                WSTmHit[][] hits = new WSTmHit[hitData.Length][];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = new WSTmHit[hitData[i].Length];
                    for (int j = 0; j < hits[i].Length; j++) {
                        hits[i][j] = hitData[i][j] == null ? null : WSTmHit.createWSTmHit(this, hitData[i][j]);
                    }
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of lookupAll2. The search texts array is forwarded as given, and only
        /// the nested hit result is converted.
        /// </summary>
        public virtual WSTmHit[][] lookupAll2_(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage, double minimumScore, bool doRepair) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmHit[][] hitData = service.lookupAll2_(token, wSTm, searchTexts, sourceLanguage, targetLanguage, minimumScore, doRepair);
                WSTmHit[][] hits = new WSTmHit[hitData.Length][];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = new WSTmHit[hitData[i].Length];
                    for (int j = 0; j < hits[i].Length; j++) {
                        hits[i][j] = hitData[i][j] == null ? null : WSTmHit.createWSTmHit(this, hitData[i][j]);
                    }
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of lookupAll without score or repair settings. The nested result is
        /// rebuilt with the same shape as the response.
        /// </summary>
        public virtual WSTmHit[][] lookupAll_(string token, string wSTm, string[] searchTexts, string sourceLanguage, string targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmHit[][] hitData = service.lookupAll_(token, wSTm, searchTexts, sourceLanguage, targetLanguage);
                WSTmHit[][] hits = new WSTmHit[hitData.Length][];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = new WSTmHit[hitData[i].Length];
                    for (int j = 0; j < hits[i].Length; j++) {
                        hits[i][j] = hitData[i][j] == null ? null : WSTmHit.createWSTmHit(this, hitData[i][j]);
                    }
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The target-side counterpart of lookup. The argument order and the conversion of hits are
        /// the same as in lookup.
        /// </summary>
        public virtual WSTmHit[] lookupByTarget(string searchText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookupByTarget(tokenParameter, getWSTmDataTransferObject(), searchText, sourceLanguageData, targetLanguageData);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// An overload with a score threshold that only forwards to lookupByTarget2.
        /// </summary>
        public virtual WSTmHit[] lookupByTarget(string searchText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, double minimumScore) {
            return lookupByTarget2(searchText, sourceLanguage, targetLanguage, minimumScore);
        }
        /// <summary>
        /// minimumScore is passed through unchanged. Unlike lookup2, there is no repair flag in
        /// this operation.
        /// </summary>
        public virtual WSTmHit[] lookupByTarget2(string searchText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, double minimumScore) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookupByTarget2(tokenParameter, getWSTmDataTransferObject(), searchText, sourceLanguageData, targetLanguageData, minimumScore);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of lookupByTarget2, with the caller's token, memory string and language
        /// strings.
        /// </summary>
        public virtual WSTmHit[] lookupByTarget2_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookupByTarget2_(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of the basic lookupByTarget, with no score argument.
        /// </summary>
        public virtual WSTmHit[] lookupByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookupByTarget_(token, wSTm, searchText, sourceLanguage, targetLanguage);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Sends the search text with minimumScore to the service's concordance operation. The
        /// result is converted like the other hit arrays, with length and nulls preserved.
        /// </summary>
        public virtual WSTmHit[] lookupConcordance(string searchText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, double minimumScore) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookupConcordance(tokenParameter, getWSTmDataTransferObject(), searchText, sourceLanguageData, targetLanguageData, minimumScore);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The target-side concordance lookup. It takes the same arguments as lookupConcordance and
        /// uses the same hit conversion.
        /// </summary>
        public virtual WSTmHit[] lookupConcordanceByTarget(string searchText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, double minimumScore) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookupConcordanceByTarget(tokenParameter, getWSTmDataTransferObject(), searchText, sourceLanguageData, targetLanguageData, minimumScore);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of lookupConcordanceByTarget. All arguments pass through, and only the
        /// returned hits are wrapped.
        /// </summary>
        public virtual WSTmHit[] lookupConcordanceByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookupConcordanceByTarget_(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of lookupConcordance. The languages are strings, so no wrapper
        /// unwrapping is needed before the call.
        /// </summary>
        public virtual WSTmHit[] lookupConcordance_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookupConcordance_(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Unlike the other lookups, this returns a single entry, or null when the service returns
        /// none. The neighbouring source texts are sent alongside the search text.
        /// </summary>
        public virtual WSTmEntry lookupICE(string searchText, string prevSourceText, string nextSourceText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmEntry entryData = service.lookupICE(tokenParameter, getWSTmDataTransferObject(), searchText, prevSourceText, nextSourceText, sourceLanguageData, targetLanguageData);
                return entryData == null ? null : WSTmEntry.createWSTmEntry(this, entryData);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of lookupICE. A null entry from the service yields null. Otherwise it is
        /// wrapped with this instance as owner.
        /// </summary>
        public virtual WSTmEntry lookupICE_(string token, string wSTm, string searchText, string prevSourceText, string nextSourceText, string sourceLanguage, string targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmEntry entryData = service.lookupICE_(token, wSTm, searchText, prevSourceText, nextSourceText, sourceLanguage, targetLanguage);
                return entryData == null ? null : WSTmEntry.createWSTmEntry(this, entryData);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Sends the search text with minimumScore to the service's substring operation and wraps
        /// the hits position by position.
        /// </summary>
        public virtual WSTmHit[] lookupSubstring(string searchText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, double minimumScore) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookupSubstring(tokenParameter, getWSTmDataTransferObject(), searchText, sourceLanguageData, targetLanguageData, minimumScore);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The target-side substring lookup. The languages are unwrapped and sent in the same way
        /// as in lookupSubstring.
        /// </summary>
        public virtual WSTmHit[] lookupSubstringByTarget(string searchText, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, double minimumScore) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookupSubstringByTarget(tokenParameter, getWSTmDataTransferObject(), searchText, sourceLanguageData, targetLanguageData, minimumScore);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of lookupSubstringByTarget, using the caller's token and memory string.
        /// </summary>
        public virtual WSTmHit[] lookupSubstringByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookupSubstringByTarget_(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of lookupSubstring. The score threshold goes to the service unchanged.
        /// </summary>
        public virtual WSTmHit[] lookupSubstring_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookupSubstring_(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of the basic lookup, with no score or repair settings.
        /// </summary>
        public virtual WSTmHit[] lookup_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmHit[] hitData = service.lookup_(token, wSTm, searchText, sourceLanguage, targetLanguage);
                WSTmHit[] hits = new WSTmHit[hitData.Length];
                for (int i = 0; i < hits.Length; i++) {
                    hits[i] = hitData[i] == null ? null : WSTmHit.createWSTmHit(this, hitData[i]);
                }
                return hits;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Sends the unwrapped asset translation with minMatchScore and returns nothing. Any
        /// failure surfaces only as an exception from the service call, after the proxy has been
        /// handed back.
        /// </summary>
        public virtual void preTranslate(Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation assetTranslation, double minMatchScore) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.AssetWSAssetTranslation translationData = assetTranslation == null ? null : assetTranslation.getWSAssetTranslationDataTransferObject();
                service.preTranslate(tokenParameter, getWSTmDataTransferObject(), translationData, minMatchScore);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// A string overload that forwards to preTranslate_ with the same five arguments in the
        /// same order.
        /// </summary>
        public virtual void preTranslate(string token, string tm, string sourcePath, string targetPath, double minMatchScore) {
            preTranslate_(token, tm, sourcePath, targetPath, minMatchScore);
        }
        /// <summary>
        /// The string form of preTranslate. The source and target paths and the score are passed
        /// through without local checks.
        /// </summary>
        public virtual void preTranslate_(string token, string tm, string sourcePath, string targetPath, double minMatchScore) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                service.preTranslate_(token, tm, sourcePath, targetPath, minMatchScore);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The @ marks a verbatim identifier, so the method is named plain remove. The entry
        /// wrapper is unwrapped, and a null entry is sent as null data.
        /// </summary>
        public virtual void @remove(WSTmEntry entry) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmEntry entryData = entry == null ? null : entry.getWSTmEntryDataTransferObject();
                service.@remove(tokenParameter, getWSTmDataTransferObject(), entryData);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// An overload that removes by numeric entry id and forwards to remove_, rather than
        /// unwrapping a WSTmEntry.
        /// </summary>
        public virtual void @remove(string token, string tm, int entryId) {
            remove_(token, tm, entryId);
        }
        /// <summary>
        /// The string form of remove. The caller's token, the memory string and the entry id go to
        /// the service unchanged.
        /// </summary>
        public virtual void remove_(string token, string tm, int entryId) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                service.remove_(token, tm, entryId);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Returns whole entries rather than scored hits. maxResults is passed to the service, and
        /// the entry array is wrapped element by element with nulls kept.
        /// </summary>
        public virtual WSTmEntry[] searchFreeform(string freeformQuery, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage sourceLanguage, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, int maxResults) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage sourceLanguageData = sourceLanguage == null ? null : sourceLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageData = targetLanguage == null ? null : targetLanguage.getWSLanguageDataTransferObject();
                Com.Garsavel.Webservices.Data.TmWSTmEntry[] entryData = service.searchFreeform(tokenParameter, getWSTmDataTransferObject(), freeformQuery, sourceLanguageData, targetLanguageData, maxResults);
                WSTmEntry[] entries = new WSTmEntry[entryData.Length];
                for (int i = 0; i < entries.Length; i++) {
                    entries[i] = entryData[i] == null ? null : WSTmEntry.createWSTmEntry(this, entryData[i]);
                }
                return entries;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The string form of searchFreeform. The query and languages are strings, and only the
        /// returned entries are wrapped.
        /// </summary>
        public virtual WSTmEntry[] searchFreeform_(string token, string wSTm, string freeformQuery, string sourceLanguage, string targetLanguage, int maxResults) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.TmWSTmEntry[] entryData = service.searchFreeform_(token, wSTm, freeformQuery, sourceLanguage, targetLanguage, maxResults);
                WSTmEntry[] entries = new WSTmEntry[entryData.Length];
                for (int i = 0; i < entries.Length; i++) {
                    entries[i] = entryData[i] == null ? null : WSTmEntry.createWSTmEntry(this, entryData[i]);
                }
                return entries;
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// A remote write of one named attribute. It does not touch the local getAttributes array,
        /// so that array can differ from the server until the data object is reloaded.
        /// </summary>
        public virtual void setAttribute(string attributeName, string attributeValue) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                service.setAttribute(tokenParameter, getWSTmDataTransferObject(), attributeName, attributeValue);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// The cast requires the proxy to derive from WebServicesClientProtocol. addAttachment is
        /// called with the file value and the proxy before the service call, so whatever it places
        /// on that proxy is in place for this request.
        /// </summary>
        public virtual void setFileAttribute(string name, string attachedFile) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                addAttachment(attachedFile, (Microsoft.Web.Services2.WebServicesClientProtocol)service);
                service.setFileAttribute(tokenParameter, getWSTmDataTransferObject(), name, attachedFile);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Sends the current local data object, so changes made through getName, getDescription,
        /// the language properties and getAttributes are included in this request.
        /// </summary>
        public virtual void update() {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                service.update(tokenParameter, getWSTmDataTransferObject());
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// An asset-based overload of update that only forwards to updateWithAsset. Overload
        /// resolution picks this one whenever a WSAssetTranslation is passed.
        /// </summary>
        public virtual void update(Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation assetTranslation) {
            updateWithAsset(assetTranslation);
        }
        /// <summary>
        /// Sends this memory's data object with the unwrapped asset translation, and a null
        /// translation is sent as null data.
        /// </summary>
        public virtual void updateWithAsset(Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation assetTranslation) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                Com.Garsavel.Webservices.Data.AssetWSAssetTranslation translationData = assetTranslation == null ? null : assetTranslation.getWSAssetTranslationDataTransferObject();
                service.updateWithAsset(tokenParameter, getWSTmDataTransferObject(), translationData);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// A string overload of update that forwards to updateWithAsset_ with the token, memory and
        /// both paths in the same order.
        /// </summary>
        public virtual void update(string token, string tm, string sourcePath, string targetPath) {
            updateWithAsset_(token, tm, sourcePath, targetPath);
        }
        /// <summary>
        /// The string form of updateWithAsset. It uses the caller's token and memory string instead
        /// of tokenParameter and this data object.
        /// </summary>
        public virtual void updateWithAsset_(string token, string tm, string sourcePath, string targetPath) {
            Com.Garsavel.Webservices.Data.TmWSTmService service = (Com.Garsavel.Webservices.Data.TmWSTmService)getWebService(services, url);
            try {
                service.updateWithAsset_(token, tm, sourcePath, targetPath);
            } finally {
                returnWebService(services, service);
            }
        }
        /// <summary>
        /// Runs once, before the first use of the type, so services and IDENTIFIERS are set before
        /// any constructor, getWebService call or IsIdentifierProperty check can read them.
        /// </summary>
        static WSTm() {
            services = new System.Collections.ArrayList();
            string[] identifiers = new string[2];
            identifiers[0] = "getName";
            identifiers[1] = "getId";
            IDENTIFIERS = new System.Collections.ArrayList(identifiers);
        }
    }
}
