using System.Xaml;
using System.Collections.Generic;
using System.Collections;

using Pass.AddIn.Core;
using System.Xaml.Schema;

namespace Pass.BamlParser
{
    partial class BamlParser : IWpfParser
    {
        BamlRecord _lastRecord;
        private static readonly PropertyDeclaration[] KnownPropertyTable;
        private static readonly Hashtable KnownResourceTable;
        private Element _rootElement;
        private BamlBinaryWriter _writer;
        private readonly LookupTable _positionLookupTable;
        private BamlKey _currentKey;
        List<BamlRecord> _records;
        private int _keyPointer;

        /// <summary>
        /// Exposes the live list, not a copy, so callers' changes alter the parser's records.
        /// </summary>
        internal List<BamlRecord> Records
        {
            get { return _records; }
        }

        public Element RootElement 
        {
            get { return _rootElement; }
        }

        /// <summary>
        /// Returns the same list instance on each call.
        /// </summary>
        public List<string> ReferencedAssemblies { get { return _referencedAssemblies; }}
    }
}
