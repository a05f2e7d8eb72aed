/*
 * One named connection: active flag, connection string, last error text, a PETMState, and source
 * and target cultures.
 */
using System;
using System.Globalization;
using DrameLio.Data;

namespace DrameLio.Contracts
{
    public interface ITMConnection
    {
        bool Active { get; set; }
        String Name { get; set; }
        String ConnString { get; set; }
        String LastError { get; set; }
        PETMState State { get; set; }

        CultureInfo SourceLanguage { get; set; }
        CultureInfo TargetLanguage { get; set; }
    }
}
