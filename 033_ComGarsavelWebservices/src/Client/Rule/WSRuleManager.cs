/*
 * Client for the remote rule manager service. It looks up rules and recurrences by name or id, or
 * lists all of them, and wraps each returned DTO as a WSRule or WSRecurrence tied to this manager.
 * Every remote method borrows a proxy through getWebService from the class-wide static services
 * list and passes tokenParameter as the first argument. A finally block then hands the proxy back
 * with returnWebService. createWebService supplies the proxy type and its endpoint, and the
 * manager's own DTO has no identifying fields.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices;
using Com.Garsavel.Webservices.Client.Rule;
using Com.Garsavel.Webservices.Data;


namespace Com.Garsavel.Webservices.Client.Rule
{
    /// <summary>
    /// 
    /// Represents the WSRuleManager object.
    /// 
    /// </summary>
    public class WSRuleManager : WSObject 
    {

		/// <summary>
		/// Static, so a single list is shared by every WSRuleManager instance and is passed to both
		/// getWebService and returnWebService on each remote call.
		/// </summary>
		private static IList services = new ArrayList();

        #region Utility Methods

        public RuleWSRuleManager getWSRuleManagerDataTransferObject() 
        {
            // Throws InvalidCastException if the last constructor was given a DTO that is not a
            // RuleWSRuleManager.
            return (RuleWSRuleManager) dataTransferObject;
        }



        /// <summary>
        /// Helper method to generate an instance of this class from the given inputs.
        /// </summary>
        /// <param name='wSObject'>
        /// The common part of the client side DTO.
        /// </param>
        /// <param name='wSRuleManager'>
        /// The specific DTO for this type.
        /// </param>
        public static WSRuleManager createWSRuleManager(WSObject wSObject, RuleWSRuleManager wSRuleManager) 
        {
            if (wSRuleManager == null)
            {
                return null;
            }
            return new WSRuleManager(wSObject, wSRuleManager);
        }

        
        /// <see cref='Object.Equals(object)'/>
        public override bool Equals(object o) 
        {
            if (this == o)
                return true;
            if (o == null || !this.GetType().Equals(o.GetType()))
                return false;
            RuleWSRuleManager that = getWSRuleManagerDataTransferObject();
            RuleWSRuleManager otho = ((WSRuleManager)o).getWSRuleManagerDataTransferObject();

            // With no identifier fields, any two managers of the same runtime type that both hold
            // a DTO are equal; this agrees with GetHashCode returning the constant 1.
            if ((that == null) || (otho == null)) return false;

            return true;
        }
        
        /// <see cref='Object.GetHashCode()'/>
        public override int GetHashCode() 
        {
            int result = 1;
            RuleWSRuleManager dataTransferObject = getWSRuleManagerDataTransferObject();
            // A manager without a DTO hashes to 0; otherwise the hash stays 1, because no field is
            // mixed in.
            if (dataTransferObject == null) return 0; //if the dto sucks, the wrapper sucks, too

            return result;
        }

        
        /// <summary>
        /// The list is empty, so IsIdentifierProperty returns false for every name.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new string[]{});

        /// <see cref='Com.Garsavel.Webservices.Client.WSObject.isIdentifierProperty(String)'/>
        public override bool IsIdentifierProperty(string name)
        {
            return IDENTIFIERS.Contains(name);
        }

        #endregion Utility Methods
    

        protected override SoapHttpClientProtocol createWebService(string url)
        {
            RuleWSRuleManagerService ws = new RuleWSRuleManagerService();
            // The service name is appended directly to the base url; for example, a base ending in
            // /ws gives /ws/RuleWSRuleManager.
            ws.Url = url + "/RuleWSRuleManager";
            return ws;
        }

        // ZERO ARG CONSTRUCTOR
        public WSRuleManager()
        {
            this.dataTransferObject = new RuleWSRuleManager();
        }

        public WSRuleManager(WSObject wSObject) : base(wSObject, new RuleWSRuleManager())
        {
        }

        //OVERRIDABLE CONSTRUCTORS (for use by subclasses)
        public WSRuleManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
        {
        }

        #region Default methods

	/// <see cref='com.garsavel.ws.RuleWSRuleManager#getRecurrence(String)'/>
	public virtual WSRecurrence getRecurrence(String name) {
        RuleWSRuleManagerService ws = (RuleWSRuleManagerService) getWebService(services, url);
        try {
            // The caller's name goes to the server after the token; if no recurrence comes back,
            // the result is null rather than an exception.
            RuleWSRecurrence _ws = ws.getRecurrence(tokenParameter, name);
            WSRecurrence _wsrow = null;
            _wsrow = (_ws == null ? null : WSRecurrence.createWSRecurrence(this, _ws));
            return _wsrow == null ? default(WSRecurrence) : _wsrow;
        } finally {
            // The finally block calls returnWebService even when the SOAP call throws, so the
            // borrowed proxy is always handed back.
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.RuleWSRuleManager#getRecurrence2(int)'/>
	public virtual WSRecurrence getRecurrence(int id) { 
        // Forwards to getRecurrence2, so a subclass that overrides getRecurrence2 also changes
        // lookups made through this overload.
        return getRecurrence2(id);
	}


	/// <see cref='com.garsavel.ws.RuleWSRuleManager#getRecurrence2(int)'/>
	public virtual WSRecurrence getRecurrence2(int id) {
        RuleWSRuleManagerService ws = (RuleWSRuleManagerService) getWebService(services, url);
        try {
            RuleWSRecurrence _ws = ws.getRecurrence2(tokenParameter, id);
            WSRecurrence _wsrow = null;
            _wsrow = (_ws == null ? null : WSRecurrence.createWSRecurrence(this, _ws));
            return _wsrow == null ? default(WSRecurrence) : _wsrow;
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.RuleWSRuleManager#getRecurrences()'/>
	public virtual WSRecurrence[] getRecurrences() {
        RuleWSRuleManagerService ws = (RuleWSRuleManagerService) getWebService(services, url);
        try {
            // Each element is wrapped on its own; null entries stay null, and the result keeps the
            // length and order of the server's reply.
            RuleWSRecurrence[] _dto = ws.getRecurrences(tokenParameter);
            WSRecurrence[] _row = new WSRecurrence[_dto.Length];
            for (int i=0;i<_row.Length;i++) {
                _row[i] = (_dto[i] == null ? null : WSRecurrence.createWSRecurrence(this, _dto[i]));
            }
            return _row;
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.RuleWSRuleManager#getRule(String)'/>
	public virtual WSRule getRule(String name) {
        RuleWSRuleManagerService ws = (RuleWSRuleManagerService) getWebService(services, url);
        try {
            RuleWSRule _ws = ws.getRule(tokenParameter, name);
            WSRule _wsrow = null;
            // The wrapper is created with this manager as its WSObject; a null reply gives a null
            // rule.
            _wsrow = (_ws == null ? null : WSRule.createWSRule(this, _ws));
            return _wsrow == null ? default(WSRule) : _wsrow;
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.RuleWSRuleManager#getRule2(int)'/>
	public virtual WSRule getRule(int id) { 
        // Forwards to getRule2, so an override of getRule2 also covers this overload.
        return getRule2(id);
	}


	/// <see cref='com.garsavel.ws.RuleWSRuleManager#getRule2(int)'/>
	public virtual WSRule getRule2(int id) {
        RuleWSRuleManagerService ws = (RuleWSRuleManagerService) getWebService(services, url);
        try {
            // The id goes to the server unchanged, together with tokenParameter.
            RuleWSRule _ws = ws.getRule2(tokenParameter, id);
            WSRule _wsrow = null;
            _wsrow = (_ws == null ? null : WSRule.createWSRule(this, _ws));
            return _wsrow == null ? default(WSRule) : _wsrow;
        } finally {
            returnWebService(services, ws);
        }
	}


	/// <see cref='com.garsavel.ws.RuleWSRuleManager#getRules()'/>
	public virtual WSRule[] getRules() {
        RuleWSRuleManagerService ws = (RuleWSRuleManagerService) getWebService(services, url);
        try {
            // As with getRecurrences, the wrappers line up one-to-one with the returned DTOs, and
            // null slots are kept.
            RuleWSRule[] _dto = ws.getRules(tokenParameter);
            WSRule[] _row = new WSRule[_dto.Length];
            for (int i=0;i<_row.Length;i++) {
                _row[i] = (_dto[i] == null ? null : WSRule.createWSRule(this, _dto[i]));
            }
            return _row;
        } finally {
            returnWebService(services, ws);
        }
	}


	#endregion Default methods

    }
}
