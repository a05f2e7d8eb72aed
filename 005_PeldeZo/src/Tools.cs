/*
 * Sends log messages to the host log at error, info or warning level through
 * AddInComponent.AppTools, which Initialize must already have set.
 */
using PeldeZo.Components;
using Pass.AddIn.Core;

namespace PeldeZo
{
    internal static class Tools
    {
        public static void WriteErrorLog(string errorMessage)
        {
            AddInComponent.AppTools.WriteLog(errorMessage, ATLogType.Error);
        }

        public static void WriteMessageLog(string infoMessage)
        {
            AddInComponent.AppTools.WriteLog(infoMessage, ATLogType.Info);
        }

        public static void WriteWarningLog(string warningMessage)
        {
            AddInComponent.AppTools.WriteLog(warningMessage, ATLogType.Warning);
        }
    }
}
