using System.Windows.Forms;

namespace ICDecompiler
{
    /// <summary>
    /// A value read from the resources, with the resource key it was read under.
    /// </summary>
    public class StringObjectPair
    {
        public string Key { get; private set; }

        public object Value { get; private set; }

        public StringObjectPair(string key, object value)
        {
            Key = key;
            Value = value;
        }
    }

    /// <summary>
    /// Stands for a value the resources do not hold.
    /// </summary>
    public class ObjectNotFoundInResources
    {
    }

    /// <summary>
    /// Takes the place of a control whose type cannot be loaded.
    /// </summary>
    public class __PSLPanel : Panel
    {
    }
}
