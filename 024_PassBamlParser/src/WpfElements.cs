using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Pass.BamlParser
{
    /// <summary>
    /// Runtime objects for the ids of the BAML known tables: known types, known properties and
    /// system resources.
    /// </summary>
    internal static class WpfElements
    {
        public static object CreateKnownElement(KnownElements knownElement)
        {
            Type type = RuntimeHelper.GetTypeFromTypeDeclaration(KnownTypeList.TypeTable[(int)knownElement]);
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// The dependency property of a known property id, or null when the id names a plain CLR
        /// property.
        /// </summary>
        public static DependencyProperty GetDpFromId(short id)
        {
            if (id <= 0 || id >= KnownTypeList.PropertyTable.Length || KnownTypeList.PropertyTable[id] == null)
            {
                return null;
            }
            return RuntimeHelper.GetDp(KnownTypeList.PropertyTable[id]);
        }

        /// <summary>
        /// The value of a system resource by its BAML id: a key (SystemColors.ControlBrushKey) or
        /// the resource itself (SystemColors.ControlBrush).
        /// </summary>
        public static object GetSystemResourceById(int id)
        {
            ResourceName name = KnownTypeList.ResourceTable[(short)id] as ResourceName;
            if (name == null)
            {
                return null;
            }
            string[] parts = name.Name.Split('.');
            Type owner = parts.Length == 2 ? typeof(FrameworkElement).Assembly.GetType("System.Windows." + parts[0]) : null;
            if (owner == null)
            {
                return null;
            }
            PropertyInfo member = owner.GetProperty(parts[1], BindingFlags.Public | BindingFlags.Static);
            return member != null ? member.GetValue(null, null) : null;
        }

        /// <summary>
        /// The layout panels' attached properties (Grid.Row, Canvas.Left, DockPanel.Dock, ...).
        /// </summary>
        public static bool IsCommonAttachedProperty(DependencyProperty dp)
        {
            return dp == Grid.RowProperty || dp == Grid.ColumnProperty
                || dp == Grid.RowSpanProperty || dp == Grid.ColumnSpanProperty
                || dp == Canvas.LeftProperty || dp == Canvas.TopProperty
                || dp == Canvas.RightProperty || dp == Canvas.BottomProperty
                || dp == DockPanel.DockProperty;
        }
    }
}
