namespace Pass.BamlParser
{
    /// <summary>
    /// A key record of a deferred dictionary. ValuePosition is the offset of the key's value,
    /// counted from the first record after the keys; ValuePositionPosition is where the writer put
    /// those four bytes, so they can be patched once the values' new offsets are known.
    /// </summary>
    internal interface IValuePositionRecord
    {
        int ValuePosition { get; set; }
        int ValuePositionPosition { get; set; }
    }
}
