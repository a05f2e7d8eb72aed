namespace Pass.BamlParser
{
    /// <summary>
    /// Decides whether a property of an element is offered for translation, and whether as text.
    /// InitializeRequest sets the answers read from IsLocalizable and IsTextual.
    /// </summary>
    internal interface ILocalizabilityResolver
    {
        void InitializeRequest(Element parent, Property property);

        bool IsLocalizable { get; }

        bool IsTextual { get; }
    }
}
