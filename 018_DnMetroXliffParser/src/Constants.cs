/*
 * Names the XML attribute that carries a trans-unit target's state.
 */
namespace DnMetroXliffParser
{
    static class Constants
    {
        public const string STRTRGElementState = "state";
    }
}
