namespace DrameLio.TMInternals
{
    /// <summary>
    /// Connection state to drarovex server
    /// </summary>
    public enum ServerConnectionState
    {
        /// <summary>
        /// Init, after initialize connection.
        /// </summary>
        Init,
        /// <summary>
        /// Connected to a server.
        /// </summary>
        Connected,
        /// <summary>
        /// Error
        /// </summary>
        Error
    }
}
