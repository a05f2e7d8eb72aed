/*
 * Adds the look-up calls of the group service proxy. Each method packs its arguments into an
 * object array in parameter order, passes it with its own method name to the inherited Invoke, and
 * casts the first returned element to the declared result. Invoke sends the request synchronously
 * and blocks until the reply arrives, and a SOAP fault surfaces as an exception from that call.
 * Each look-up comes in two forms: one taking a TmWSTmGroup and language objects, and one ending
 * in an underscore that takes plain strings for the memory and languages.
 */
namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The look-ups the WSTmGroup client calls that the other parts of this proxy name only in
    /// their completion events: concordance, substring and in-context look-ups, each with its
    /// string-addressed form, as the same calls of TmWSTmService.
    /// </summary>
    public partial class TmWSTmGroupService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// The attribute marks an RPC-style SOAP call with the service's request and response
        /// namespaces, and the return attribute below reads the reply's result element as the
        /// return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupConcordance(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            // Invoke finds this call's SOAP metadata by the method-name string, so that string
            // must equal the C# method name. The array must also follow the parameter order:
            // swapping sourceLanguage and targetLanguage here would send each in the other's slot.
            object[] results = this.Invoke("lookupConcordance", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            // Element 0 is the return value; the cast throws InvalidCastException if the reply
            // holds another type.
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same arguments and returns the same result as lookupConcordance under its own
        /// operation name; which side the text is matched against is decided by the service, not
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupConcordanceByTarget(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            // minimumScore is sent as given. No range is checked here, so the service alone
            // decides how a value outside its scale is treated.
            object[] results = this.Invoke("lookupConcordanceByTarget", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <summary>
        /// String-addressed form: the memory and both languages go as strings, so nothing here
        /// checks that they name a real memory or language before the request is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupConcordanceByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            // The operation name keeps its trailing underscore; dropping it would look up
            // lookupConcordanceByTarget, whose parameter types differ from the strings passed
            // here.
            object[] results = this.Invoke("lookupConcordanceByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupConcordance_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupConcordance_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        /// <summary>
        /// In-context look-up: besides the segment, it sends the source text before and after it,
        /// and returns a single TmWSTmEntry rather than a hit array; it takes no minimumScore.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry lookupICE(string token, TmWSTmGroup wSTmGroup, string searchText, string prevSourceText, string nextSourceText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage) {
            // prevSourceText and nextSourceText sit at indices 3 and 4, between searchText and the
            // languages; their order must follow the parameter list.
            object[] results = this.Invoke("lookupICE", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        prevSourceText,
                        nextSourceText,
                        sourceLanguage,
                        targetLanguage});
            // A single entry comes back, so a caller gets one object instead of an array to scan.
            return ((TmWSTmEntry)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmEntry lookupICE_(string token, string wSTm, string searchText, string prevSourceText, string nextSourceText, string sourceLanguage, string targetLanguage) {
            // String form of lookupICE: the memory and both languages go as strings, while the two
            // context texts keep their places between searchText and the languages.
            object[] results = this.Invoke("lookupICE_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        prevSourceText,
                        nextSourceText,
                        sourceLanguage,
                        targetLanguage});
            return ((TmWSTmEntry)(results[0]));
        }
        
        /// <summary>
        /// Same parameters and result shape as lookupConcordance; only the operation name differs,
        /// so what counts as a substring match is decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupSubstring(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupSubstring", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupSubstringByTarget(string token, TmWSTmGroup wSTmGroup, string searchText, LinguisticWSLanguage sourceLanguage, LinguisticWSLanguage targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupSubstringByTarget", new object[] {
                        token,
                        wSTmGroup,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupSubstringByTarget_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            object[] results = this.Invoke("lookupSubstringByTarget_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.TmWSTmGroup")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public TmWSTmHit[] lookupSubstring_(string token, string wSTm, string searchText, string sourceLanguage, string targetLanguage, double minimumScore) {
            // Last string-addressed look-up; like the others, it blocks the calling thread until
            // the reply or a fault arrives.
            object[] results = this.Invoke("lookupSubstring_", new object[] {
                        token,
                        wSTm,
                        searchText,
                        sourceLanguage,
                        targetLanguage,
                        minimumScore});
            return ((TmWSTmHit[])(results[0]));
        }
    }
}
