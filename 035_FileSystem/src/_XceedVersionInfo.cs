internal class _XceedVersionInfo
{
  // The strange name is used so that people would not accidentally use this class.
  public const string BaseVersion = "5.0";
  /// <summary>
  /// The full version string is the base version with a build suffix appended.
  /// </summary>
  public const string Version = BaseVersion + ".10458.10150";
}
