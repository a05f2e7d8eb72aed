namespace DrameLio.Forms
{
    /// <summary>
    /// Define dialog mode
    /// </summary>
    internal enum DialogMode
    {
        /// <summary>
        /// Add
        /// </summary>
        Add,
        /// <summary>
        /// Edit
        /// </summary>
        Edit,
    }
}
