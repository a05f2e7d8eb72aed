namespace DrameLio.Data
{
    /// <summary>
    /// The result the host's calls give and take when they succeed.
    /// </summary>
    public static class PEErrFlags
    {
        public const uint ETS_NoError = 0;
    }

    /// <summary>
    /// What the host answers when it is sent a translation.
    /// </summary>
    public enum PETranslationStatus
    {
        /// <summary>
        /// The host took the translation.
        /// </summary>
        Success = 0,
    }
}
