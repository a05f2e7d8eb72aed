namespace PslTagging
{
    /// <summary>
    /// A resource type or name, which is either a number (an id) or a string.
    /// </summary>
    public class PslResourceTag
    {
        public PslResourceTag(string name)
        {
            Name = name;
        }

        public PslResourceTag(int name)
        {
            Name = name;
        }

        /// <summary>
        /// An int for an id, else a string.
        /// </summary>
        public object Name { get; set; }

        public override string ToString()
        {
            return Name == null ? "" : Name.ToString();
        }
    }
}
