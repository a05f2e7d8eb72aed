/*
 * Passes byte arrays from a writing thread to a reading thread through one shared slot (Buffer,
 * Offset, Count) without copying them into a buffer of its own. Write puts the caller's array in
 * the slot, sets ReadEvent and, when waiting, blocks on WriteEvent until Read has drained the
 * slot. Read blocks on ReadEvent, copies out what it can and releases the writer once the slot is
 * empty. SignalEndOfData puts an empty slot, so the next Read returns 0 and marks end of stream.
 */
using System;
using System.IO;
using System.Threading;

namespace Xceed.Utils.Streams
{
  internal class PipeStream : Stream
  {
    #region Constructors

    public PipeStream()
    {
      this.ReadEvent = new ManualResetEvent( false );
      this.WriteEvent = new AutoResetEvent( false );
    }

    #endregion

    #region Public Methods

    public virtual void SignalEndOfData()
    {
      this.SignalEndOfData( true );
    }

    /// <summary>
    /// With wait true the caller blocks until a reader has consumed the empty slot.
    /// </summary>
    public virtual void SignalEndOfData( bool wait )
    {
      lock( this.WriteEvent )
      {
        this.Buffer = PipeStream.EmptyBuffer;
        this.Offset = 0;
        this.Count = 0;
        this.Wait = wait;
      }

      // Must come after the slot is filled, or a woken reader could see the previous slot.
      this.ReadEvent.Set();

      if( wait )
        this.WriteEvent.WaitOne();
    }

    #endregion

    #region Overrides

    protected override void Dispose( bool disposing )
    {
      if( !m_disposed )
      {
        m_disposed = true;

        try
        {
          if( disposing )
          {
            this.Buffer = PipeStream.EmptyBuffer;
            this.Offset = 0;
            this.Count = 0;
            this.Wait = false;

            // Setting both events wakes any thread blocked in Read or Write before the handles are
            // closed.
            this.WriteEvent.Set();
            this.ReadEvent.Set();

            this.ReadEvent.Close();
            this.WriteEvent.Close();
          }

          this.ReadEvent = null;
          this.WriteEvent = null;
        }
        finally
        {
          base.Dispose( disposing );
        }
      }
    }

    public override bool CanRead
    {
      get
      {
        return true;
      }
    }

    public override bool CanSeek
    {
      get
      {
        return false;
      }
    }

    public override bool CanWrite
    {
      get
      {
        return true;
      }
    }

    public override void Flush()
    {
    }

    public override long Length
    {
      get
      {
        throw new NotSupportedException();
      }
    }

    public override long Position
    {
      get
      {
        throw new NotSupportedException();
      }
      set
      {
        throw new NotSupportedException();
      }
    }

    public override long Seek( long offset, SeekOrigin origin )
    {
      throw new NotSupportedException();
    }

    public override void SetLength( long value )
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// The remaining count is written back into the local count parameter and discarded.
    /// </summary>
    public override int Read( byte[] buffer, int offset, int count )
    {
      return this.Read( buffer, offset, count, out count );
    }

    public int Read( byte[] buffer, int offset, int count, out int remaining )
    {
      // A zero count returns 0 without touching EndOfStream. Once EndOfStream is set, reads return
      // 0 until a new Write clears it.
      if( m_disposed || this.EndOfStream || count <= 0 )
      {
        remaining = 0;
        return 0;
      }

      this.ReadEvent.WaitOne();

      // Dispose wakes a blocked reader; it then reports end of stream.
      if( m_disposed )
      {
        remaining = 0;
        return 0;
      }

      int read;
      bool wait;

      lock( this.WriteEvent )
      {
        // Example: Write posts 10 bytes and the reader asks for 4. The reads return 4 and 4, with
        // 6 and then 2 left. A third read returns 2 and empties the slot, which releases the
        // writer.
        read = Math.Min( count, this.Count );

        System.Buffer.BlockCopy(
          this.Buffer,
          this.Offset,
          buffer,
          offset,
          read );

        this.Offset += read;
        this.Count -= read;
        remaining = this.Count;

        wait = this.Wait;

        if( remaining <= 0 )
        {
          this.Buffer = null;
          this.Offset = 0;
          this.Count = 0;

          // Reset happens inside the lock, as the slot is emptied, so the next read waits for a
          // new Write.
          this.ReadEvent.Reset();
        }

        // Only an empty slot gives 0 here, which is how SignalEndOfData ends the stream.
        if( read <= 0 )
          this.EndOfStream = true;
      }

      // The writer is released outside the lock. With wait false nobody is blocked, so no signal
      // is sent.
      if( remaining <= 0 )
      {
        if( wait )
          this.WriteEvent.Set();
      }

      return read;
    }

    public override void Write( byte[] buffer, int offset, int count )
    {
      this.Write( buffer, offset, count, true );
    }

    public void Write( byte[] buffer, int offset, int count, bool wait )
    {
      if( m_disposed )
        return;

      // A null or empty array, or a count of zero or less, is ignored and does not wake the
      // reader.
      int buffer_length = ( buffer == null ) ? 0 : buffer.Length;

      if( ( buffer == null ) || ( count <= 0 ) || ( buffer_length <= 0 ) )
        return;

      // Example: with a 10-byte array, offset 8 and count 3 give 11, which is past the end, so
      // this throws.
      if( ( offset >= buffer_length ) || ( offset + count > buffer_length ) )
        throw new ArgumentException();

      lock( this.WriteEvent )
      {
        // The reader later copies straight from this array, so with wait false its contents must
        // stay unchanged until they are drained.
        this.Buffer = buffer;
        this.Offset = offset;
        this.Count = count;
        this.Wait = wait;
        this.EndOfStream = false;
      }

      this.ReadEvent.Set();

      if( wait )
        this.WriteEvent.WaitOne();
    }

    #endregion

    #region Protected Fields

    /// <summary>
    /// Shared zero-length array marking end of data, told apart from the null that Read leaves in
    /// an emptied slot.
    /// </summary>
    protected static readonly byte[] EmptyBuffer = new byte[0];

    protected byte[] Buffer;
    protected int Offset;
    protected int Count;
    protected bool Wait;
    protected bool EndOfStream;

    /// <summary>
    /// ManualResetEvent, so it stays set across partial reads until Read empties the slot.
    /// WriteEvent is auto-reset, so each Set releases one blocked writer.
    /// </summary>
    protected ManualResetEvent ReadEvent;
    protected AutoResetEvent WriteEvent;

    #endregion

    #region Private Fields

    private bool m_disposed;

    #endregion
  }
}
