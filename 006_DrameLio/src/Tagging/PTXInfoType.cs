namespace DrameLio.Tagging
{
    /// <summary>
    /// Tag type
    /// </summary>
    public enum PTXInfoType
    {
        /// <summary>
        /// Text
        /// </summary>
        Text,
        /// <summary>
        /// Tag
        /// </summary>
        Tag
    }
}
