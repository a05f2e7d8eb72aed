namespace Pass.BamlParser
{
    /// <summary>
    /// Reads and writes one property of a target object.
    /// </summary>
    internal interface IDynamicPropertyAccessor
    {
        object Get(object target);

        void Set(object target, object value);
    }
}
