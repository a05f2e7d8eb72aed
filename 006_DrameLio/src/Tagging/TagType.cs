namespace DrameLio.Tagging
{
    /// <summary>
    /// Tag type.
    /// </summary>
    public enum TagType
    {
        /// <summary>
        /// placeholder
        /// </summary>
        Placehoder,
        /// <summary>
        /// start tag
        /// </summary>
        StartTag,
        /// <summary>
        /// end tag
        /// </summary>
        EndTag,
        /// <summary>
        /// isolated start tag
        /// </summary>
        IsolatedStartTag,
        /// <summary>
        /// isolated end tag
        /// </summary>
        IsolatedEndTag,
        /// <summary>
        /// dangling tag
        /// </summary>
        DanglingTag
    }
}
