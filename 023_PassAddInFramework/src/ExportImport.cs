using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    /// <summary>
    /// Abstract base class for the <seealso cref="ExportImport"/> add-in component.
    /// To implement a custom import filter derive from this class.
    /// </summary>
    public abstract class ExportImport : AddInComponentWithInstance, IPAINetExportImport
    {
        /// <summary>
        /// Fills eximpdata with the filter's description; the default leaves it unfilled.
        /// </summary>
        public virtual int GetExpImpData(CExpImpData eximpdata)
        {
            return 0;
        }

        /// <summary>
        /// A null result means the filter provides no export writer; it is the only export entry
        /// point here.
        /// </summary>
        public virtual IPAINetExportWriter GetExportWriter()
        {
            return null;
        }

        #region IPAINetExportImport Members

        int IPAINetExportImport.GetExpImpData(CExpImpData eximpdata)
        {
            return GetExpImpData(eximpdata);
        }

        /// <summary>
        /// Public virtual but also reached through the explicit interface member below.
        /// </summary>
        public virtual int Import(string filename, CPAIImport import)
        {
            return 0;
        }

        int IPAINetExportImport.Import(string filename, CPAIImport import)
        {
            return Import(filename, import);
        }

        #endregion
    }
}
