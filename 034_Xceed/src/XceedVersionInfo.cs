/*
 * Holds constant version strings for the assembly.
 */
#region class _XceedVersionInfo (internal)
internal class _XceedVersionInfo
{
  public const string Version = "5.0.10458.10150";
  public const string BaseVersion = "5.0";
}
#endregion
