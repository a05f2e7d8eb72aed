namespace Pass.BamlParser
{
    /// <summary>
    /// How a property value is edited.
    /// </summary>
    public enum PropertyEditType
    {
        String,
        Enum,
        Integer,
        Boolean
    }
}
