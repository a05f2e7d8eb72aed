using System;

using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using Microsoft;
using System.Net;


namespace WelroVex
{
    /// <summary>
    /// Contains the base information contained in all Add-Ins.
    /// </summary>
    class AddInComponent : Pass.AddIn.Framework.AddIn
    {
        /// <summary>
        /// Set once in Initialize and read statically by providers for LCID conversion, so
        /// providers built before Initialize would see null.
        /// </summary>
        public static CPAIApplicationTools StaticAppTools { get; private set; }

        /// <summary>
        ///  Provides the Add-In with information about the environment. Initializes the Add-In base properties.
        /// </summary>
        /// <param name="init">Initialization information provided to the Add-In.</param>
        /// <param name="apptools">Tools which help the Add-In communicate with the application.</param>
        /// <param name="addin">Provides the Add-In access to the Editorial Application.</param>
        public override int Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin)
        {
            init.Ident      = "AutoTranslation";
            init.InfoText   = "Uses different online providers for automatic translation";
            init.Name       = "Auto Translation";
            init.Type       = AddinType.AutoTranslation3;
            init.Style      = enmPAIStyle.Setup;

            StaticAppTools = apptools;

            // During registration only the descriptive fields above are needed, so the host proxy
            // is not applied.
            if (init.IsRegistration)
                return 0;

            UseElnemexProxySettings(apptools);

            return 0;
        }

        /// <summary>
        ///  Pass Idem Proxy Settings 1: UseNone / 2: Based on Configuration / otherwise: UseDefault
        /// </summary>
        /// <param name="apptools"></param>
        private void UseElnemexProxySettings(CPAIApplicationTools apptools)
        {
            // A missing or non-integer property yields null, which falls through to reading the
            // configured proxy server.
            var passIdemProxyType = apptools.GetProperty(ATProperties.PreferedProxyType) as int?;

            if (passIdemProxyType == 1)
            {
                // A null default proxy makes all later WebRequests connect directly.
                WebRequest.DefaultWebProxy = null;
                return;
            }

            // Any value other than 1 or 2 leaves the framework default proxy untouched.
            if (passIdemProxyType.HasValue && passIdemProxyType != 2)
                return;

            var proxy = apptools.GetProperty(ATProperties.AppProxyServerURL) as string;
            if (!String.IsNullOrEmpty(proxy))
            {
                // A malformed proxy URL throws in the Uri constructor; the exception is swallowed
                // and the default proxy stays in place.
                try
                {
                    var webProxy = new WebProxy();
                    var uri = new Uri(proxy);
                    webProxy.Address = uri;

                    var username = apptools.GetProperty(ATProperties.ProxyUserName) as string;
                    var password = apptools.GetProperty(ATProperties.ProxyPassword) as string;
                    // Credentials are attached only when both user name and password are
                    // non-empty.
                    if (!String.IsNullOrEmpty(username) && !String.IsNullOrEmpty(password))
                    {
                        webProxy.Credentials = new NetworkCredential(username, password);
                    }

                    WebRequest.DefaultWebProxy = webProxy;
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Exit the Add-In. this method is called when:
        ///  - The Add-In receives the Exit() call
        ///  - The object is destroyed by the garbage collector.
        /// </summary>
        /// <returns>Cannot be less than zero.</returns>
        public override int Exit()
        {
            // Stops the background translation thread, waiting at most five seconds for it to
            // finish.
            AutoTranslator.Abort();
            return 0;
        }

        /// <summary>
        /// the Add-In was aborted while are beeing executed in a background thread
        /// </summary>
        public override int AbortFunction(int cookie)
        {
            AutoTranslator.Abort();
            return 0;
        }

        /// <summary>
        /// Show Options Dialog
        /// </summary>
        /// <returns></returns>
        public override int Setup()
        {
            // get service component and navigate over
            var trans = RequestComponent<Translations>() as TranslationComponent;
            // The component may not be available, in which case no dialog is shown.
            if (trans != null)
                trans.Setup();
            return 0;

        }


      

        /// <summary>
        /// Default Constructor for the Add-In.
        /// </summary>
        public AddInComponent()
        {
        }
    }
}
