namespace Pass.BamlParser.Editor
{
    /// <summary>
    /// The layout editor's link to the translation data of the elements it shows, keyed by uid. The
    /// editor's caller hands it in.
    /// </summary>
    public interface IWpfDataExchange
    {
        bool HasPropertyValue(string uid, string propertyName);

        bool HasLayoutProperty(string uid, ILayoutProperty property);

        void SetLayoutProperty(string uid, ILayoutProperty property, object value);
    }
}
