/*
 * Plain property bag for one translation memory connection: name, connection string, active flag,
 * state, last error and source and target culture, with no checks.
 */
using System.Globalization;
using DrameLio.Contracts;
namespace DrameLio.Data {
    public class TMConnection : ITMConnection {
        public TMConnection() {
        }

        public bool Active { get; set; }

        public string Name { get; set; }

        public string ConnString { get; set; }

        public PETMState State { get; set; }

        public string LastError { get; set; }

        public CultureInfo SourceLanguage { get; set; }

        public CultureInfo TargetLanguage { get; set; }
    }
}
