namespace Xceed.Compression
{
  /// <summary>
  /// Base class for all decompressors.
  /// </summary>
  public abstract class Decompressor
  {
    /// <summary>
    /// Initializes a new instance of the Decompressor class and verifies the license.
    /// </summary>
    protected Decompressor()
    {
      // Only creates a licence from an empty key when none is registered and the code is not
      // running in a designer; it does not check any feature.
      Licenser.VerifyLicense();
    }

    /// <summary>
    /// Decompresses the specified bytes and returns any resultant data available
    /// from the current call.
    /// </summary>
    public abstract int Decompress( byte[] buffer, int offset, int count, ref bool endOfData, out byte[] decompressed, out int remaining );
  }
}
