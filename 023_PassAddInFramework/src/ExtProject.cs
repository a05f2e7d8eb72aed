/*
 * Base for external-project objects. Each explicit IPAINetExtProject member passes its arguments
 * on to a public virtual method with a uint result, and every default returns 0U without touching
 * the project, files or folders. The class holds no fields, so any connection made in Connect must
 * be stored by the derived class for later OpenFiles, StoreFiles, CheckInFile or Close calls.
 */
using System;
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    /// <summary>
    /// Abstract base class for the ExtProject add-in component.
    /// Derive from this class to implement a VCS client add-in.
    /// </summary>
    public abstract class ExtProject : MarshalByRefObject, IPAINetExtProject
    {
        public virtual uint CheckInFile(string fileid)
        {
            return 0U;
        }

        public virtual uint Close()
        {
            return 0U;
        }

        public virtual uint Connect(CPAIProject project)
        {
            return 0U;
        }

        public virtual uint GetInfo(CPAIExtProject data)
        {
            return 0U;
        }

        /// <summary>
        /// checkout and cookie are passed through unchanged from the interface call; the default
        /// opens nothing and ignores targetFolder.
        /// </summary>
        public virtual uint OpenFiles(string fileId, bool checkout, string targetFolder, int cookie)
        {
            return 0U;
        }

        public virtual uint StoreFiles(string fileid, bool checkout, string folder, int cookie)
        {
            return 0U;
        }

        #region IPAINetExtProject Members

        uint IPAINetExtProject.Connect(CPAIProject project)
        {
            return Connect(project);
        }

        uint IPAINetExtProject.GetInfo(CPAIExtProject data)
        {
            return GetInfo(data);
        }

        uint IPAINetExtProject.OpenFiles(string fileId, bool checkout, string targetFolder, int cookie)
        {
            return OpenFiles(fileId, checkout, targetFolder, cookie);
        }

        uint IPAINetExtProject.Close()
        {
            return Close();
        }

        uint IPAINetExtProject.StoreFiles(string fileid, bool checkout, string folder, int cookie)
        {
            return StoreFiles(fileid, checkout, folder, cookie);
        }

        uint IPAINetExtProject.CheckInFile(string fileid)
        {
            return CheckInFile(fileid);
        }

        #endregion
    }
}
