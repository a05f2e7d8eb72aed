/*
 * Two save modes, All and Active; All is 0, the default value.
 */
namespace VelnoBex.Tools
{
    public enum SaveOptions
    {
        All,
        Active
    }
}
