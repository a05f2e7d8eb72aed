/*
 * Supplies the base for add-in entry objects. Every lifecycle and settings call made through
 * IPAINetAddInBase arrives at an explicit member and is forwarded to a public virtual method of
 * the same name, so a derived class overrides only what it needs. Each default body does nothing
 * and returns 0, and GetIconHandle returns a zero handle. Because AddIn derives from
 * AddInComponent, it also carries the add-in index and host-object properties that class holds.
 */
using System;
using Pass.AddIn.Core;
using System.Diagnostics.CodeAnalysis;


namespace Pass.AddIn.Framework
{
    /// <summary>
    /// Base class for all add-in implementations.
    /// </summary>
    public abstract class AddIn : AddInComponent, IPAINetAddInBase
    {
        public virtual int AbortFunction(int cookie)
        {
            return 0;
        }

        public virtual int Exit()
        {
            return 0;
        }

        public virtual int GetErrorText(long err, ref string text)
        {
            return 0;
        }

        /// <summary>
        /// The three host objects are passed in but not stored, and this base class does nothing
        /// with them; an override that needs them later must keep them itself.
        /// </summary>
        public virtual int Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin)
        {
            return 0;
        }

        public virtual int LoadAddIn()
        {
            return 0;
        }

        public virtual int Setup()
        {
            return 0;
        }

        #region IPAINetAddInBase Members

        /// <summary>
        /// Forwarding through a virtual call means the most-derived override runs. A derived method
        /// that hides one of these with new instead of override would never be reached through the
        /// interface.
        /// </summary>
        int IPAINetAddInBase.LoadAddIn()
        {
            return LoadAddIn();
        }

        int IPAINetAddInBase.Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin)
        {
            return Initialize(init, apptools, addin);
        }

        int IPAINetAddInBase.Setup()
        {
            return Setup();
        }

        int IPAINetAddInBase.Exit()
        {
            return Exit();
        }

        int IPAINetAddInBase.GetErrorText(long err, ref string text)
        {
            return GetErrorText(err, ref text);
        }

        int IPAINetAddInBase.AbortFunction(int cookie)
        {
            return AbortFunction(cookie);
        }

        int IPAINetAddInBase.ExportSettings(string path, enmExpSettingsReasons reason)
        {
            return ExportSettings(path, reason);
        }

        int IPAINetAddInBase.ImportSettings(string path, enmExpSettingsReasons reason)
        {
            return ImportSettings(path, reason);
        }
        #endregion

        public virtual int ExportSettings(string path, enmExpSettingsReasons reason)
        {
            return 0;
        }

        public virtual int ImportSettings(string path, enmExpSettingsReasons reason)
        {
            return 0;
        }

        /// <summary>
        /// Returns IntPtr zero, a null handle, unless a derived class supplies one.
        /// </summary>
        public virtual IntPtr GetIconHandle(string id, bool bLarge)
        {
            return new IntPtr(0);
        }

        public virtual int OnMacroMessage(string command, int lPar, string strPar)
        {
            return 0;
        }
    }
}
