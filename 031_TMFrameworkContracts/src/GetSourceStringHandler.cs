/*
 * Declares a callback that returns a source string for an integer string id.
 */
namespace TMFramework.Contracts
{
    public delegate string GetSourceStringHandler(int stringId);
}
