namespace Pass.BamlParser
{
    /// <summary>
    /// A info class storing the result of parsing
    /// </summary>
    public class ParseResultInfo
    {
        private Element _parseTree;
        private ResourceTree _resourceTree;
        private ElementRootType _rootType;

        /// <summary>
        /// Indicates if the parser had encountered a missing UID attribute
        /// </summary>
        public bool MissingUID { get; internal set;}
        /// <summary>
        /// The type of the element whose UID was missing, set together with MissingUID.
        /// </summary>
        public string MissingUIDType { get; internal set;}

        /// <summary>
        /// Gets the root type.
        /// </summary>
        /// <value>The type of the root.</value>
        public ElementRootType RootType
        {
            get
            {
                return _rootType;
            }
        }

        /// <summary>
        /// Gets the resource tree.
        /// </summary>
        /// <value>The resource tree.</value>
        public ResourceTree ResourceTree
        {
            get
            {
                return _resourceTree;
            }
        }

        /// <summary>
        /// Gets the parse tree.
        /// </summary>
        /// <value>The parse tree.</value>
        public Element ParseTree
        {
            get { return _parseTree; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParseResultInfo"/> class.
        /// </summary>
        /// <param name="parseTree">The parse tree.</param>
        /// <param name="resourceTree">The resource tree.</param>
        /// <param name="rootType">Type of the root.</param>
        internal ParseResultInfo(Element parseTree, ResourceTree resourceTree, ElementRootType rootType)
        {
            _parseTree = parseTree;
            _resourceTree = resourceTree;
            _rootType = rootType;
        }

    }
}
