using System;
using Xceed.Utils.Exceptions;
using Xceed.Utils.Streams;
using System.IO;
using System.Reflection;


namespace Xceed.Compression
{
  /// <summary>
  ///   Compresses/Decompresses date from/to an inner IO.Stream object.
  /// </summary>
  public class CompressedStream : Stream
  {
    private const int m_readSize = 32768;
    private const string PPMdAssemblyName = "Xceed.Compression.PPMd.v5.0";

    private Stream m_stream;
    private Compressor m_compressor;
    private Decompressor m_decompressor;

    // For Delayed initialization    
    private bool m_delayedInitialization;
    private CompressionMethod m_compressionMethod;
    private CompressionLevel m_compressionLevel;
    
    // Decompression
    private byte[] m_compressed = new byte[m_readSize];
    private byte[] m_decompressed;
    private int m_decompressedCount;
    private int m_decompressedOffset;
    private int m_compressedCount;
    private int m_compressedOffset;
    private bool m_endOfData;
    private bool m_transient;
    private bool m_noCompression;
    /// <summary>
    /// Holds input bytes read from the inner stream but not used by the decompressor.
    /// GetRemainingStream returns them before the rest of the inner stream.
    /// </summary>
    private byte[] m_remainingBytes = new byte[ 0 ];
    private int m_remainingOffset;
    private int m_compressedReadCount;

    private bool m_enforceFormatIntegrity;
    
    //Dispose
    private bool m_disposed;
    private bool m_dataWritten;

    private bool m_useZlibHeaders;
    
    #region public methods
    internal static Assembly m_ppmdAssembly = null;
    public CompressedStream( Stream inner )
      : this( inner, CompressionMethod.Deflated, CompressionLevel.Highest )
    {
    }

    public CompressedStream( Stream inner,
      CompressionMethod method,
      CompressionLevel level )
      : this( inner, method, level, true )
    {
    }

    public CompressedStream( Stream inner,
      CompressionMethod method,
      CompressionLevel level,
      bool enforceFormatIntegrity )
      : this( inner, null, null )
    {
      m_enforceFormatIntegrity = enforceFormatIntegrity;
      
      // A method value above 0x7F carries the zlib-header flag. The flag is removed, and the
      // setting is kept for both compression and decompression.
      if( (int)method > 0x7F )
      {
        m_useZlibHeaders = true;
        method = (CompressionMethod)( (int)method - 0x80 );
      }

      bool useZlibHeaders = m_useZlibHeaders;
      // The same flag on the level is only used locally, to decide whether no-compression mode
      // applies. It does not turn on m_useZlibHeaders.
      if( (int)level > 0x7F )
      {
        useZlibHeaders = true;
        level = (CompressionLevel)( (int)level - 0x80 );
      }          

      if( !System.Enum.IsDefined( typeof( CompressionMethod ), method ) )
      {
        ThrowException.ThrowArgumentOutOfRangeException( "method", method,
          @"The compression method is not a valid CompressionMethod member." );
      }

      m_compressionMethod = method;
      m_compressionLevel = level;
      m_delayedInitialization = true;

      if( !useZlibHeaders )
      {
        // Attention, a CompressionMethod value of 0 (NoCompress) can also indicate that
        // the level is set to 0 which will mean no compression
        // We must consider also that case if we don't use zlib format because
        // the compressionMethod is bz2, ppmd or lzma
        if( m_compressionMethod == CompressionMethod.NoCompress || level == CompressionLevel.NoCompress )
          m_noCompression = true;
      }
    }

    public CompressedStream( Stream inner, Compressor compressor )
      : this( inner, compressor, null )
    {
    }

    public CompressedStream( Stream inner, Decompressor decompressor )
      : this( inner, null, decompressor )
    {
    }

    /// <summary>
    ///   Constructor of CompressedStream
    /// </summary>
    public CompressedStream( Stream inner, Compressor compressor,
      Decompressor decompressor )
    {
      Licenser.VerifyLicense();

      if( inner == null )
        throw new ArgumentNullException( "inner", "The inner stream parameter cannot be null." );

      try
      {
        m_enforceFormatIntegrity = true;
        this.m_stream = inner;
        this.m_compressor = compressor;
        this.m_decompressor = decompressor;
      }
      catch( Exception ex )
      {
        if( ExceptionFilter.IsPublicException( ex ) )
          throw;
        
        // An unknown eror
        throw new CompressionInternalException(
          "An unexpected internal failure prevented the CompressedStream object from being initialized properly.",
          ex );
      }
    
    }
    
    public int RemainingOffset
    {
      get
      {
        return m_remainingOffset;
      }
    }

    #endregion

    #region public properties

    public override bool CanRead
    {
      get
      {
        CheckIfDisposed();

        // In pass-through mode, reads and writes go straight to the inner stream.
        if( m_noCompression )
        {
          return m_stream.CanRead;
        }
        else
        {
          if( !m_stream.CanRead )
            return false;

          // Before the first read no decompressor exists yet, but one will be created on demand,
          // so reading is reported as supported.
          if( m_delayedInitialization )
            return true;

          return ( m_decompressor != null );
        }        
      }
    }

    public override bool CanSeek
    {
      get
      {
        CheckIfDisposed();
        return false; // always this way, compressed streams aren't seekable
      }
    }

    public override bool CanWrite
    {
      get
      {
        CheckIfDisposed();
        if( m_noCompression )
        {
          return m_stream.CanWrite;
        }
        else
        {
          if( !m_stream.CanWrite )
            return false;
          
          if( m_delayedInitialization )
            return true;

          return ( m_compressor != null );
        }        
      }
    }

    /// <summary>
    ///   The underlying base stream that defines the strema 
    ///   wher the compressed data will be written to
    /// </summary>
    public Stream InnerStream
    {
      get
      {
        return m_stream;
      }
    }

    /// <summary>
    ///   Length is unsupported.
    /// </summary>
    public override long Length
    {
      get
      {
        throw new NotSupportedException(
          "A CompressedStream object is not seekable." );
      }
    }

    /// <summary>
    ///   Position is unsupported.
    /// </summary>
    public override long Position
    {
      get
      {
        throw new NotSupportedException(
          "A CompressedStream object is not seekable." );
      }
      set
      {
        throw new NotSupportedException(
          "A CompressedStream object is not seekable." );
      }
    }

    /// <summary>
    ///   When true the inner stream will not be closed when this instance
    ///   is closed
    /// </summary>
    public bool Transient
    {
      get
      {
        CheckIfDisposed();
        return m_transient;
      }
      set
      {
        CheckIfDisposed();
        m_transient = value;
      }
    }

    #endregion

    #region public methods

    public override void Flush()
    {
      CheckIfDisposed();

      // Must ensure that the content of a ManagedPPMdCompressor is written
      // before we flush the inner stream.
      // Note that use Write( new byte[0], 0, 0 ) to ensure that endOfData = true.
      if( !m_noCompression )
      {
        // A zero-length write lets the compressor emit pending output. After Dispose sets
        // m_endOfData, that write finishes the compressed data. It is skipped when nothing was
        // written, so an empty stream gets no compressed output.
        if( m_dataWritten )
        {
          if( CanWrite )
            Write( new byte[ 0 ], 0, 0 );
        }
      }

      // Then flush the innerstream
      this.m_stream.Flush();
    }

    /// <summary>
    ///   Seek is unsupported.
    /// </summary>
    /// <param name="offset">not applicable</param>
    /// <param name="origin">not applicable</param>
    /// <returns>nothing</returns>
    public override long Seek( long offset, SeekOrigin origin )
    {
      throw new NotSupportedException(
          "A CompressedStream object is not seekable." );
    }
    
    /// <summary>
    ///   SetLength is unsupported.
    /// </summary>
    /// <param name="value">not applicable</param>
    public override void SetLength( long value )
    {
      throw new NotSupportedException(
          "A CompressedStream object is not seekable." );
    }

    /// <summary>
    ///   Reads uncompressed data.
    /// </summary>
    /// <param name="buffer">The buffer for data</param>
    /// <param name="offset">the offset in the buffer where the first byte of
    /// data will be placed</param>
    /// <param name="count">the number of requested bytes</param>
    /// <returns>the number of bytes placed in the buffer</returns>
    public override int Read( byte[] buffer, int offset, int count )
    {
      CheckIfDisposed();
      
      if( m_noCompression )
      {
        // Pass-through mode skips all argument checks and forwards them to the inner stream.
        return m_stream.Read( buffer, offset, count );
      }
      else
      {
        if( !this.CanRead )
          throw new NotSupportedException(
            "This CompressedStream object does not support reading or decompressing." );

        if( buffer == null )
          throw new ArgumentNullException( "buffer", "The buffer parameter cannot be null." );

        if( offset < 0 )
          ThrowException.ThrowArgumentOutOfRangeException( "offset", offset,
            "The offset parameter cannot be less than zero." );

        if( count < 0 )
          ThrowException.ThrowArgumentOutOfRangeException( "count", count,
            "The count parameter cannot be less than zero." );

        if( count > ( buffer.Length - offset ) )
          ThrowException.ThrowArgumentOutOfRangeException("count", count,
            "The count parameter exceeds the buffer's remaining length after offset.");

        int totalOutputBytes;
        try
        {
          // This is a delayed initialization which was necessary due to the
          // intervention of zlib headers, which is required in order to create
          // the correct decompressor instance.
          if( m_decompressor == null )
          {
            switch( m_compressionMethod )
            {
              case CompressionMethod.Deflated:
                m_decompressor = new ManagedDeflateDecompressor( m_useZlibHeaders, m_enforceFormatIntegrity );
                break;
              case CompressionMethod.Deflated64:
                m_decompressor = new ManagedDeflate64Decompressor( m_useZlibHeaders, m_enforceFormatIntegrity );
                break;
              case CompressionMethod.BZip2:
                m_decompressor = new ManagedBZip2Decompressor( );
                break;
              case CompressionMethod.BWT:
                m_decompressor = new ManagedBZip2Decompressor( (char)1 );
                break;
              case CompressionMethod.PPMd:
                if( m_ppmdAssembly == null )
                  m_ppmdAssembly = LoadAssemblyByDisplayName( PPMdAssemblyName );
                m_decompressor = new ManagedPPMdDecompressor( m_ppmdAssembly );
                break;
              case CompressionMethod.LZMA:
                m_decompressor = new ManagedLZMADecompressor( );
                break;
              default:
                throw new CompressionInternalException( "Unknown CompressionMethod value" );
            }
          }

          totalOutputBytes = 0;
          // First serves bytes already decompressed. Then it refills the input buffer when it is
          // empty and decompresses more. It stops when count is met or the end of the data is
          // reached.
          while( true )
          {
            if( m_decompressedCount > 0 )
            {
              int outputBytes = count > m_decompressedCount ? m_decompressedCount : count;
              if( outputBytes > 0 )
              {
                //ArgumentException could be thrown if not enough elements in buffer
                System.Buffer.BlockCopy( m_decompressed, m_decompressedOffset,
                  buffer, offset, outputBytes );

                m_decompressedOffset += outputBytes;
                m_decompressedCount -= outputBytes;
                offset += outputBytes;
                count -= outputBytes;
                totalOutputBytes += outputBytes;

                if( m_decompressedCount == 0 )
                {
                  m_decompressed = null;
                  m_decompressedOffset = 0;
                }
              }
            }
            else if( m_decompressedCount == 0 )
            {
              m_decompressed = null;
            }

            // The outpur buffer is full
            if( count == 0 )
              break;

            if( m_endOfData )
            {
              // If the end of stream has been reached before the full amount of
              // data requested is decompressed, the compressed stream is corrupt
              // but must still act as a regular stream.
              break;
            }

            if( m_compressedCount == 0 )
            {
              m_compressedOffset = 0;
              m_compressedReadCount = m_compressedCount = m_stream.Read( m_compressed, 0, m_compressed.Length );
              // An inner read of zero bytes marks end of data. The decompressor then sees the flag
              // and finishes.
              m_endOfData = ( m_compressedCount == 0 );
            }

            // At most 1024 input bytes are passed to each Decompress call. This limits how far the
            // decompressor reads past the end of the compressed data in one step.
            int inputBytes = m_compressedCount > 1024 ? 1024 : m_compressedCount;

            int bytesIn = 0;
            m_decompressedCount = m_decompressor.Decompress( m_compressed,
              m_compressedOffset, inputBytes,
              ref m_endOfData, out m_decompressed, out bytesIn );

            // Some inpuut bytes from the current input buffer were not, used for the decompression,
            // they must be added to the beginning of a new input buffer.
            if( m_endOfData )
            {
              // bytesIn is the number of unused bytes at the end of this chunk. The result is
              // negative and measured from the end of the last inner read. With an offset of 1024,
              // a chunk of 1024, 100 unused bytes and a read of 32768 bytes, it is 1948 - 32768 =
              // -30820.
              m_remainingOffset = m_compressedOffset + inputBytes - bytesIn;
              m_remainingOffset -= m_compressedReadCount;
            }

            // Save the remaining bytes
            if( bytesIn > 0 )
            {
                // Copies the unused tail of this chunk, and the rest of the read buffer after it,
                // so they can be returned ahead of the inner stream after the compressed data ends.
                m_remainingBytes = new Byte[bytesIn + m_compressedCount - inputBytes];
                System.Buffer.BlockCopy(m_compressed, m_compressedOffset + inputBytes - bytesIn, m_remainingBytes, 0, bytesIn + m_compressedCount - inputBytes);
            }

            m_compressedOffset += inputBytes;
            m_compressedCount -= inputBytes;
          }

          return totalOutputBytes;
        }
        catch( System.IO.IOException )
        {
          // No need to wrap IOExceptions
          throw;
        }
        catch( Exception ex )
        {
          if( ExceptionFilter.IsPublicException( ex ) )
            throw;

          throw new CompressionInternalException( ex );
        }
      }
    }

    /// <summary>
    ///   Writes uncompressed data.
    /// </summary>
    /// <param name="buffer">The buffer containing the data to write</param>
    /// <param name="offset">the offset in the buffer where the first byte of
    /// data will be placed</param>
    /// <param name="count">the number of bytes to write</param>
    public override void Write( byte[] buffer, int offset, int count )
    {
      CheckIfDisposed();

      if( m_noCompression )
      {
        m_stream.Write( buffer, offset, count );
        return;
      }

      if( !this.CanWrite )
        throw new NotSupportedException(
          "This CompressedStream object does not support writing or compressing." );

      if( buffer == null )
        throw new ArgumentNullException( "buffer", "The buffer parameter cannot be null." );

      if( offset < 0 )
        ThrowException.ThrowArgumentOutOfRangeException( "offset", offset,
          "The offset parameter cannot be less than zero." );

      if( count < 0 )
        ThrowException.ThrowArgumentOutOfRangeException( "count", count,
          "The count parameter cannot be less than zero." );

      if( count > ( buffer.Length - offset ) )
        ThrowException.ThrowArgumentOutOfRangeException( "count", count,
          "The count parameter exceeds the buffer's remaining length after offset." );

      try
      {
        // Update the dataWritten flag
        if( !m_dataWritten )
          m_dataWritten = count > 0;

        if( m_dataWritten )
        {
          // This is a delayed initialization which was necessary due to the
          // intervention of zlib headers, which is required in order to create
          // the correct compressor instance.
          if( m_compressor == null )
          {
            switch( m_compressionMethod )
            {
              case CompressionMethod.Deflated:
                m_compressor = new ManagedDeflateCompressor( (int)m_compressionLevel, m_useZlibHeaders );
                break;
              case CompressionMethod.Deflated64:
                m_compressor = new ManagedDeflate64Compressor( (int)m_compressionLevel, m_useZlibHeaders );
                break;
              case CompressionMethod.BZip2:
                m_compressor = new ManagedBZip2Compressor( (int)m_compressionLevel );
                break;
              case CompressionMethod.BWT:
                m_compressor = new ManagedBZip2Compressor( (int)m_compressionLevel, (char)1 );
                break;
              case CompressionMethod.PPMd:
                if( m_ppmdAssembly == null )
                  m_ppmdAssembly = LoadAssemblyByDisplayName( PPMdAssemblyName );
                m_compressor = new ManagedPPMdCompressor( m_ppmdAssembly );
                break;
              case CompressionMethod.LZMA:
                m_compressor = new ManagedLZMACompressor( m_compressionLevel );
                break;
              default:
                throw new CompressionInternalException( "Unknown CompressionMethod value" );
            }
          }

          // All the data given at once.
          byte[] compressedData = null;
          // Passing m_endOfData tells the compressor to finish the compressed data. This only
          // happens through the Flush call that Dispose makes.
          int compressedSize = m_compressor.Compress( buffer, offset, count, m_endOfData, out compressedData );

          if( compressedSize > 0 )
            m_stream.Write( compressedData, 0, compressedSize );
        }
      }
      catch( System.IO.IOException )
      {
        // No need to wrap IOExceptions
        throw;
      }
      catch( System.NotSupportedException ex )
      {
        throw new NotSupportedException(
          "This CompressedStream object does not support writing or compressing.", ex );
      }
      catch( Exception ex )
      {
        if( ExceptionFilter.IsPublicException( ex ) )
          throw;
        
        throw new CompressionInternalException( ex );
      }
    }

	  /// <summary>
    ///   Gets the inner stream data "remaining" after the compressed data
    /// </summary>
    public Stream GetRemainingStream()
    {
      CheckIfDisposed();

      // Requires Transient, because a non-transient stream closes the inner stream on dispose,
      // which the returned stream still reads from.
      if( !this.Transient )
        throw new InvalidOperationException(
          "An attempt was made to access the remaining data while the CompressedStream is not transient." );

      if( !m_endOfData )
        throw new InvalidOperationException(
          "An attempt was made to access the remaining stream before the end of the CompressedStream was reached." );

      // m_remainingBytes is set to null after the first call. This makes the call single-use,
      // because the buffered bytes are handed over only once.
      if( m_remainingBytes == null )
        throw new NotSupportedException(
          "GetRemainingStream can only be called once." );

      Stream remainingStream = new CombinedStream( m_remainingBytes, m_stream );
      m_remainingBytes = null;

      return remainingStream;
    }

    #endregion

    #region private methods

    private CompressedStream()
    {
    }

    /// <summary>
    /// The finalizer passes false, so it does not flush, close the inner stream or dispose the
    /// compressors, since they may already be finalized.
    /// </summary>
    ~CompressedStream()
    {
      Dispose( false );
    }

    protected override void Dispose( bool disposing )
    {
      if( !m_disposed )
      {

        try
        {
          if( disposing )
          {
            if( m_dataWritten )
            {
              // Setting end of data before Flush makes the closing zero-length write finish the
              // compressed data.
              m_endOfData = true;

              Flush();
            }
          }
        }
        catch( NotSupportedException )
        {
          // The stream could be a ManagedPPMdStream wrapper which
          // does not support relative Seek.
          // We need to bypass this exception that could happen
          // when the stream is used as a remaining stream in
          // the middle of another stream already compressed.          
        }
        catch( System.Exception ex )
        {
          if( disposing )
          {
            if( ExceptionFilter.IsPublicException( ex ) )
              throw;
            
            throw new CompressionInternalException( ex );
          }
        }

        if( disposing )
        {
          // The inner stream is left open when Transient is set, so data after the compressed part
          // can still be read.
          if( !m_transient )
            m_stream.Close();

          IDisposable disposableByteCompressor;

          disposableByteCompressor = m_compressor as IDisposable;

          if( disposableByteCompressor != null )
            disposableByteCompressor.Dispose();

          disposableByteCompressor = m_decompressor as IDisposable;

          if( disposableByteCompressor != null )
            disposableByteCompressor.Dispose();

          m_compressor = null;
          m_decompressor = null;
        }

        m_stream = null;
        m_disposed = true;
      }
    }

    private void CheckIfDisposed()
    {
      if( m_disposed )
        throw new ObjectDisposedException( "CompressedStream",
          "Cannot access a stream once it has been closed." );
    }

    #endregion

    #region Common methods

    /// <summary>
    /// First looks for an already loaded assembly whose name contains the given text. If none is
    /// found, it tries to load it by that name. Returns null when every attempt fails.
    /// </summary>
    internal static Assembly LoadAssemblyByDisplayName( string assemblyDisplayName )
    {
      Assembly loadedAssembly = null;

      Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
      foreach( Assembly assembly in assemblies )
      {
        if( assembly.GetName().Name.Contains( assemblyDisplayName ) )
        {
          loadedAssembly = assembly;
          break;
        }
      }

      if( loadedAssembly == null )
      {
        try
        {
          loadedAssembly = AppDomain.CurrentDomain.Load( assemblyDisplayName );
        }
        catch( Exception )
        {
        }
      }

      if( loadedAssembly == null )
      {
        try
        {
          loadedAssembly = System.Reflection.Assembly.Load( assemblyDisplayName );
        }
        catch( Exception )
        {
          // Do nothing.
        }
      }

      return loadedAssembly;
    }
    #endregion
  }
}
