/*
 * Two compaction levels, numbered 0 and 1: data alone, or data with paths.
 */
namespace HtmlHelpProject
{
    public enum ECompactionLev
    {
        COMPACT_DATA = 0,
        COMPACT_DATA_AND_PATH = 1
    }
}
