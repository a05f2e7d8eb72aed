namespace ICDecompiler
{
    /// <summary>
    /// A member the evaluated code refers to, by name, with the value it had when it was read.
    /// </summary>
    public class MemberDescriptor
    {
        public string Name { get; private set; }

        public object Value { get; private set; }

        public MemberDescriptor(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }

    /// <summary>
    /// A field of the form.
    /// </summary>
    public class FieldDescriptor : MemberDescriptor
    {
        public FieldDescriptor(string name, object value)
            : base(name, value)
        {
        }
    }

    /// <summary>
    /// The form itself ("$this").
    /// </summary>
    public class ThisDescriptor : FieldDescriptor
    {
        public ThisDescriptor(string name, object value)
            : base(name, value)
        {
        }
    }

    /// <summary>
    /// A local variable of the evaluated method.
    /// </summary>
    public class LocalVarDescriptor : MemberDescriptor
    {
        public LocalVarDescriptor(string name, object value)
            : base(name, value)
        {
        }
    }

    /// <summary>
    /// A property (path) of a member: FieldName is the property path below the member Name, e.g.
    /// "Items" of "comboBox1".
    /// </summary>
    public class MemberFieldDescriptor : MemberDescriptor
    {
        public string FieldName { get; private set; }

        public MemberFieldDescriptor(string name, string fieldName, object value)
            : base(name, value)
        {
            FieldName = fieldName;
        }
    }
}
