using System;
using Xceed.Utils.Streams;
using System.Threading;

namespace Xceed.Compression.CompressionEngine.Managed
{
  /// <summary>
  /// Counts bytes handed to the encoder and signals WaitHandle once the pipe has been drained after
  /// the first read.
  /// </summary>
  internal class LZMAInputStream : PipeStream
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="LZMAInputStream"/> class.
    /// </summary>
    /// <param name="waitHandle">The <see cref="EventWaitHandle"/> object used in the original C# LZMA implementation.</param>
    public
    LZMAInputStream(
      EventWaitHandle waitHandle )
    {
      this.WaitHandle = waitHandle;
      this.InitialRead = true;
    }

    #endregion

    #region Public Methods

    public override int Read( byte[] buffer, int offset, int count )
    {
      //Compatibility with LZMA original managed implementation.
      //If we have passed a null buffer, we are signaled EndOfData 
      if( this.Buffer == null && InitialRead == false )
      {
        this.WaitHandle.Set();
      }

      int pendingCount;
      int read = this.Read( buffer, offset, count, out pendingCount );

      // Cleared only after the first read, so the initial null buffer does not fire WaitHandle.
      InitialRead = false;

      this.TotalReadCount += (ulong)read;
      return read;
    }

    #endregion

    #region Public properties

    public EventWaitHandle WaitHandle;
    public UInt64 TotalReadCount;

    #endregion

    #region Protected Members

    /// <summary>
    /// <c>true</c> until the first call to Read has completed.
    /// </summary>
    protected bool InitialRead;

    #endregion
  }
}
