using System;
using System.Linq;
using Pass.AddIn.Framework;
using Pass.AddIn.Core;
using TMFramework;

namespace VelnoBex
{
    public class AddInComponent : AddIn
    {
        /// <summary>
        /// Save the application tool instance passed by Elnemex.
        /// </summary>
        public static CPAIApplicationTools StaticAppTools;

        /// <summary>
        /// Called once by Elnemex at load; sets identity, type and events, then prepares logging
        /// and settings.
        /// </summary>
        public override int Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin)
        {
            init.Ident = "GARLETOR Elnemex Translation";
            init.InfoText = "Enhances project and glossary translation with QuickIndex.";
            init.Name = "GARLETOR Elnemex QuickIndex";
            // Defining the plugin type.
            init.Type = AddinType.ADDIN_TYPE_TRANSLATION;
            init.Style = enmPAIStyle.ADDIN_STYLE_DEFAULT;
            // Only activate and deactivate events are delivered to this addin.
            init.Events = ElnemexEvent.EVENT_ACTIVATE | ElnemexEvent.EVENT_DEACTIVATE;

            // Kept static so other classes can reach the host tools without a reference to this
            // instance.
            StaticAppTools = apptools;

            // Init the file logger of the addin.
            AddinLogger.Singleton().InitFileLogger(addin.GetDataFolder());

            // Load the addin setup.
            AddinSetup.Singleton.Load(addin.GetDataFolder());

            // Zero reports success to the host.
            return 0;
        }

        #region AddIn Members

        /// <summary>
        /// This method will be called during AddIn initialization when the user calls Add 
        /// any AddIn and selects Load. 
        /// Use this method to load any dependent files.
        /// </summary>
        /// <returns></returns>
        public override int LoadAddIn()
        {
            return base.LoadAddIn();
        }

        /// <summary>
        /// Called from Elnemex when user starts Setup in the AddIn configuration dialogue 
        /// right after he has selected the AddIn.
        /// </summary>
        /// <returns></returns>
        public override int Setup()
        {
            // No setup dialog; zero reports success.
            return 0;
        }

        /// <summary>
        /// This method will get called when Elnemex encounteres a problem 
        /// while handling the AddIn.
        /// </summary>
        /// <param name="err"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public override int GetErrorText(long err, ref string text)
        {
            return base.GetErrorText(err, ref text);
        }

        /// <summary>
        /// This method will be called when Elnemex terminates.
        /// You can use this method to store persistent data or perform other 
        /// tasks before Elnemex finishes.
        /// </summary>
        /// <returns></returns>
        public override int Exit()
        {
            // Shutdown the logger.
            AddinLogger.Singleton().Shutdown();

            // Logger is shut down first so later log calls are dropped instead of hitting a closed
            // file.
            return base.Exit();
        }

        #endregion
    }
}
