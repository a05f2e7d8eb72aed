/*
 * Builds or resets a memory; Execute runs on a BackgroundWorker that the caller supplies.
 */
using System.ComponentModel;
using VelnoBex.Data;

namespace VelnoBex.Interfaces
{
    public interface ITMCreateJob
    {
        TMType TMCreateType { get; }
        ITMConnection Connection { get; }

        bool Execute(BackgroundWorker worker);
        bool ResetTM();
    }
}
