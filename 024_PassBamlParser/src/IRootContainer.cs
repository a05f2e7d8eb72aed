using System.Windows;

namespace Pass.BamlParser
{
    /// <summary>
    /// The builder of a tree's root element when it is shown in the layout editor: the element that
    /// hosts the root, and the setter for properties the host keeps itself (such as a window's size).
    /// </summary>
    internal interface IRootContainer
    {
        UIElement OuterContainerElement { get; }

        /// <summary>
        /// Returns false when the container does not handle the property.
        /// </summary>
        bool SetProperty(DependencyProperty dp, object value);
    }
}
