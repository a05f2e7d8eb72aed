/*
 * Numbers the target path rules; rule 0 writes beside the source.
 */
namespace DnMetroXliffParser
{
    static class TargetPathRule
    {
        public const int TargetSameFolder = 0;
    }
}
