/*
 * String keys for the Line, Column and Length properties, shared as constants.
 */
namespace PeldeZo {
    internal static class PropertyNames {
        internal const string Line = "Line";
        internal const string Column = "Column";
        internal const string Length = "Length";
    }
}
