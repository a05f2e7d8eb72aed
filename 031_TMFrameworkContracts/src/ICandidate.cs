namespace TMFramework.Contracts
{
    /// <summary>
    /// exchange interface to be used with container component's collections
    /// </summary>
    public interface ICandidate
    {
        /// <summary>
        /// Position of the string in the source file, shared by every component.
        /// </summary>
        int StringIndex { get; set; }
    }
}
