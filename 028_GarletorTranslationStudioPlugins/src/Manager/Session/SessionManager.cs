/*
 * Exposes values from the login held by the attached context. Credentials is the context's login
 * response, and Endpoint and GetWSDomainUri both return its server address. Each accessor throws
 * when CurrentContext is unset, since the other getters all go through Credentials. GetSessionId
 * returns the login Token, and GetInstanceHash is the instance id as text, so id 42 gives "42".
 */
using System;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Contracts;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Authorisation;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Manager.Session
{
    public class SessionManager : ISessionManager
    {
        public IWSRestContext CurrentContext { get; set; }
        public ILoginResponse Credentials
        {
            get
            {
                if (CurrentContext == null)
                    throw new Exception("The context needs to be initialized.");
                return CurrentContext.Response;
            }
        }

        public string Endpoint
        {
            get
            {
                if (CurrentContext == null)
                    throw new Exception("The context needs to be initialized.");
                return CurrentContext.WsDomainUri;
            }
        }

        public SessionManager() { }

        public string GetFingerprint()
        {
            // This reads through Details, so a login response without Details raises
            // NullReferenceException here.
            return Credentials.Details.Fingerprint;
        }

        public string GetSessionId()
        {
            return Credentials.Token;
        }

        public int GetInstanceId()
        {
            return Credentials.InstanceId;
        }

        public string GetInstanceHash()
        {
            return Credentials.InstanceId.ToString();
        }

        public string GetWSDomainUri()
        {
            if (CurrentContext == null)
                throw new Exception("The context needs to be initialized.");
            return CurrentContext.WsDomainUri;
        }
    }
}
