/*
 * Base for export writers: the explicit IPAINetExportWriter members forward Open, Write, Close and
 * Destroy to public virtual methods that each return 0 by default. Nothing here tracks which file
 * is open or enforces an order of these calls, so an override that relies on Open coming before
 * Write or Close must keep that state itself. Because it is a MarshalByRefObject, an instance is
 * reached across application domains by reference.
 */
using System;
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    /// <summary>
    /// Abstract base class for the <see cref="ExportWriter"/> add-in component.
    /// To implement a custom export writer derive from this class.
    /// </summary>
    public abstract class ExportWriter : MarshalByRefObject, IPAINetExportWriter
    {
        public virtual int Close(string filename)
        {
            return 0;
        }

        public virtual int Destroy()
        {
            return 0;
        }

        public virtual int Open(string filename)
        {
            return 0;
        }

        #region IPAINetExportWriter Members

        int IPAINetExportWriter.Write(string filename, CPAIStringList stringlist, CPAIExportOptions expoptions)
        {
            return Write(filename, stringlist, expoptions);
        }

        int IPAINetExportWriter.Open(string filename)
        {
            return Open(filename);
        }

        int IPAINetExportWriter.Close(string filename)
        {
            return Close(filename);
        }

        int IPAINetExportWriter.Destroy()
        {
            return Destroy();
        }

        public virtual int Write(string filename, CPAIStringList stringlist, CPAIExportOptions expoptions)
        {
            return 0;
        }

        #endregion
    }
}
