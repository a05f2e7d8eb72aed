using System.ComponentModel;
using System.Windows;

namespace Pass.BamlParser.Editor
{
    /// <summary>
    /// A layout property the editor changes by dragging (Width, Height, Canvas.Left, ...).
    /// </summary>
    public interface ILayoutProperty
    {
        string Name { get; }

        bool IsAttachedProperty { get; }

        Property ParserProperty { get; }

        DependencyProperty Dp { get; }

        TypeConverter Converter { get; }
    }
}
