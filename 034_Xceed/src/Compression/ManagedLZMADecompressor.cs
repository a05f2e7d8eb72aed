using System;
using System.IO;
using System.Reflection;
using System.Threading;
using SevenZip.Compression.LZMA;
using Xceed.Compression.CompressionEngine.Managed;
using Xceed.Utils.Exceptions;

namespace Xceed.Compression
{
  /// <summary>
  /// Provides LZMA decompression functionality that relies purely on modern
  /// computer operations and the common language runtime without calling 
  /// external modules.
  /// 
  /// <para>
  /// This is particularly useful for applications deployed through smart-clients 
  /// or ClickOnce where native code is prohibited. Note however that you need to 
  /// have sufficient permissions set to use this class.
  /// </para>
  /// </summary>
  /// 
  /// <remarks>
  /// 
  /// <para>
  /// LZMA can be used to decompress any data that complies with its streaming interface.
  /// It features an input (compressed) stream and an output (decompressed) stream which
  /// can both be accessed sequentially in writing mode only.
  /// </para>
  /// <para>
  /// The architecture of the LZMA API is based around a decompression method called
  /// Decompress 
  /// </para>
  /// <para>
  /// The LZMA stream will report errors, if any occur, via exceptions of type
  /// <see cref="CompressionInternalException" />.
  /// </para>
  /// 
  /// <para>
  /// It is highly recommended that you specity the 
  /// <see cref="ManagedLZMADecompressor.CompressedSize" /> and
  /// <see cref="ManagedLZMADecompressor.UncompressedSize" />.
  /// </para>
  /// 
  /// </remarks>
  /// 
  /// <example>
  /// The following example demonstrates how to decompress a LZMA archive that only 
  /// uses default settings which places the compression creation properties at
  /// the beginning of the file. If a file does not use the same default properties
  /// valid settings to create the 
  /// <see cref="ManagedLZMADecompressor"/> object are 
  /// <see cref="LZMAHeaderType.None"/> or <see cref="LZMAHeaderType.Zip"/>.
  /// 
  /// <code lang="C#">
  /// 
  /// ManagedLZMADecompressor decompressor = new ManagedLZMADecompressor();
  /// MemoryStream decompressedStream = new MemoryStream();
  /// byte[] compressedBytes = null;
  /// byte[] decompressedBytes = null;
  /// int compressedBytesRead = 0;
  /// int reportedBytesRemaining = 0;
  /// bool lastRead = false;
  /// 
  /// if( compressedBytes != null )
  /// {
  ///   while( lastRead != true )
  ///   {
  ///     compressedBytesRead = compressedStream.Read( compressedBytes, 0, compressedBytes.Length );
  ///     
  ///     // Data remaining in the buffer is defined as bytes that have been read
  ///     // from a stream but not decompressed. This condition determines if it 
  ///     // is time to flag the end of the data.
  ///     if( ( compressedBytesRead < compressedBytes.Length ) && ( compressedBytesRead != 0 ) )
  ///     {
  ///       compressedBytesRead = decompressor.Decompress( compressedBytes, 0, 
  ///         compressedBytesRead, true, out decompressedBytes, out reportedBytesRemaining );
  ///     
  ///       lastRead = true;
  ///     }
  ///     else
  ///     {
  ///       compressedBytesRead = decompressor.Decompress( compressedBytes, 0, 
  ///         compressedBytesRead, false, out decompressedBytes, out reportedBytesRemaining );
  ///     }
  /// 
  ///     // Add bytes received from an decompression call to a stream of 
  ///     // decompressed bytes.
  ///     if( decompressedBytes.Length > 0 )
  ///         decompressedStream.Write( decompressedBytes, 0, decompressedBytes.Length );
  ///   }
  /// }
  ///
  /// decompressedBytes = decompressedStream.ToArray();
  /// decompressedStream.Close();
  /// </code>
  /// 
  /// </example>
  /// 
  /// <seealso cref="Xceed.Compression.LZMAWrappedCompressedStream"/>
  /// <seealso cref="Xceed.Compression.LZMAPropertiesCompressedStream"/>
  /// <seealso cref="Xceed.Compression.ManagedLZMACompressor"/>
  /// <seealso cref="LZMAHeaderType"/>
  /// 
  public class ManagedLZMADecompressor : Decompressor, IDisposable
  {
    /// <summary>
    /// Initializes a new instance of the ManagedLZMADecompressor class
    /// which will attempt to read the header information that was used
    /// to create the LZMA compression stream.
    /// </summary>
    public ManagedLZMADecompressor()
      : this( -1, -1, LZMAHeaderType.Properties )
    {
    }

    /// <summary>
    /// Initializes a new instance of the ManagedLZMADecompressor class
    /// to be used when creating a decompression stream in the
    /// LZMAHeaderType.Properties format, or wrapped format within a
    /// zip archive, in which the compression properties can be read
    /// from the archived stream.
    /// </summary>
    public ManagedLZMADecompressor( LZMAHeaderType headerType )
      : this( -1, -1, headerType )
    {
    }

    /// <summary>
    /// Initializes a new instance of the ManagedLZMADecompressor class and specifies
    /// the compressed and uncompressed size of the data being read from a stream.
    /// </summary>
    /// <param name="compressedSize">
    /// The total number of bytes to be read from the 
    /// compressed stream. To decompress prior to the end of a stream specify
    /// an appropriate number of bytes to read. A value of -1 reads till the 
    /// end of the stream.
    /// </param>
    /// <param name="uncompressedSize">
    /// The total number of bytes to be decompressed. A value of -1
    /// indicates an unknown quantity.
    /// </param>
    /// <param name="headerType">
    /// Defines the header type to use when decompressing the data.
    /// </param>
    /// 
    /// <exception cref="CompressionInternalException">
    /// An error occurred in the managed LZMA internal implementation.
    /// </exception>
    /// <exception cref="CompressionInternalException">
    /// The specified header type is not valid.
    /// </exception>
    /// <exception cref="CompressionLicenseException">
    /// The LZMA API is only supported in paid versions of Xceed Zip for .NET.
    /// </exception>
    public ManagedLZMADecompressor( long compressedSize, long uncompressedSize, LZMAHeaderType headerType )
    {
      // Paid versions of Xceed Zip for .NET only.
      Licenser.VerifyLicense( FeatureID.LZMA );

      // -1 for either size is passed unchanged to the decoder and means the size is unknown.
      m_compressedSize = compressedSize;
      m_uncompressedSize = uncompressedSize;
      m_headerType = headerType;
    }

    /// <summary>
    /// Releases the unmanaged resources and before the instance of this class
    /// in automatically reclaimed by the garbage collector.
    /// </summary>
    ~ManagedLZMADecompressor()
    {
      this.Dispose( false );
    }

    #region IDisposable Members

    /// <summary>
    /// Releases the unmanaged resources used by the decompressor.
    /// </summary>
    /// 
    /// <remarks>
    /// Called only if it has not already been called. To guarantee that this method will be
    /// called, wrap the use of the decompressor in a using clause (or try/finally block in
    /// Visual Basic). If this method has already been called, the decompressor will not be
    /// accessible.
    /// </remarks>
    public void Dispose()
    {
      this.Dispose( true );
      GC.SuppressFinalize( this );
    }

    protected virtual void Dispose( bool disposing )
    {
      if( m_signal != null )
      {
        if( disposing )
        {
          // The streams and the wait handle are closed only on explicit Dispose; from the
          // finalizer they may already have been finalized, so only the references are dropped.
          m_inputStream.Close();
          m_outputStream.Close();
          m_signal.Close();
        }

        m_decoder = null;
        m_lzmaThread = null;

        // A full forced collection after dropping the decoder reclaims its large dictionary
        // buffers right away.
        GC.Collect( 2, GCCollectionMode.Forced );

        m_inputStream = null;
        m_outputStream = null;
        m_signal = null;
      }
    }

    #endregion

    /// <summary>
    /// Instructs the managed LZMA decompression engine to decompress 
    /// specified bytes and return any resultant data available from the current call.
    /// </summary>
    /// 
    /// <remarks>
    /// The decompress method always returns immediately without waiting until it 
    /// outputs the data or receives any data. With LZMA it is possible that a call 
    /// may return no data to the caller. Use an endOfData of false to specify that 
    /// additional data should follow this call.
    /// </remarks>
    /// 
    /// <param name="data">
    /// Bytes to decompress.
    /// </param>
    /// <param name="endOfData">
    /// Specifies if it is the end of the data to decompress.
    /// </param>
    /// <param name="decompressed">
    /// Receives any data produced from the decompression engine.
    /// </param>
    /// <param name="remaining">
    /// Receives the number of bytes remaining in the buffer.
    /// </param>
    /// 
    /// <exception cref="Reflection.TargetInvocationException">
    /// An error occurred in the managed LZMA internal implementation.
    /// </exception>
    /// 
    /// <returns>
    /// The number of bytes decompressed after the call.
    /// </returns>
    public override int Decompress( byte[] buffer, int offset, int count, ref bool endOfData, out byte[] decompressed, out int remaining )
    {
      // A call to Decompress may contain only endOfData set to true
      // so let Decompress continue otherwise return early.
      if( ( count <= 0 ) && ( endOfData == false || m_endOfData == true ) )
      {
        decompressed = new byte[ 0 ];
        remaining = 0;

        return decompressed.Length;
      }

      try
      {
        // The worker thread and its streams are created lazily on the first call with data and
        // reused by every later call until the end of data is reached.
        if( m_lzmaThread == null )
        {
          if( m_signal != null )
          {
            m_inputStream.Close();
            m_outputStream.Close();
            m_signal.Close();
          }

          m_endOfData = false;
          m_exception = null;
          m_suppliedSize = 0;

          m_signal = new AutoResetEvent( false );
          m_inputStream = new LZMAInputStream( m_signal );
          m_outputStream = new LZMAOutputStream( 64 * 1024 );

          // A decoder already set up by SetLZMAProperties is kept, so properties supplied that way
          // are used when the header type has no Properties flag.
          if( m_decoder == null )
            m_decoder = new Decoder();

          m_lzmaThread = new Thread( this.DecompressThread );
          m_lzmaThread.Start();
        }

        // Counts every byte handed in, so that once decoding ends the unread tail can be computed.
        m_suppliedSize += (ulong) count;

        m_inputStream.Write( buffer, offset, count, endOfData );
        if( endOfData )
          m_inputStream.SignalEndOfData();

        // Blocks until the worker signals, either because it needs more input or because it has
        // finished or failed.
        m_signal.WaitOne();

        if( endOfData )
        {
          // After end of data the worker must have ended, so it is joined and the decoder
          // released; a later call would create a fresh thread.
          m_lzmaThread.Join();
          m_lzmaThread = null;
          m_decoder = null;
        }

        // A failure on the worker is rethrown on the caller's thread, then wrapped as
        // CompressionInternalException by the catch below unless it is a public exception.
        if( m_exception != null )
          throw new TargetInvocationException( m_exception );

        // The worker writes into the same stream, so reading and clearing it must happen under its
        // lock to avoid losing or duplicating output.
        lock( m_outputStream.SynchronizingObject )
        {
          decompressed = m_outputStream.ToArray();
          m_outputStream.SetLength( 0 );
        }

        // endOfData is passed by reference and set here to whether the decoder has actually
        // finished, which can happen before the caller signals it.
        if( ( endOfData = m_endOfData ) )
        {
          // Bytes supplied but not consumed by the decoder, e.g. 1000 supplied and 940 read leaves
          // 60 bytes that follow the compressed data.
          ulong bytesRemaining = m_suppliedSize - m_inputStream.TotalReadCount;

          if( bytesRemaining > Int32.MaxValue )
            throw new OverflowException( "The remaining data after LZMA compressed data is " +
              bytesRemaining + " bytes, which is larger than an 32-bit integer can take." );

          remaining = (int) bytesRemaining;
        }
        else
        {
          remaining = 0;
        }

        return decompressed.Length;
      }
      catch( CompressionException )
      {
        throw;
      }
      catch( Exception caughtException )
      {
        if( ExceptionFilter.IsPublicException( caughtException ) )
          throw;

        throw new CompressionInternalException( caughtException );
      }
    }

    private void DecompressThread()
    {
      try
      {
        ushort propertiesLength = 5;

        if( m_headerType == LZMAHeaderType.Zip )
        {
          // Only 4 bytes are read here: version, revision and a 2-byte little-endian properties
          // length.
          byte[] versionAndPropertiesLength = new byte[ 9 ];

          this.Read( m_inputStream, versionAndPropertiesLength, 0, 4 );

          byte version = versionAndPropertiesLength[ 0 ];
          byte revision = versionAndPropertiesLength[ 1 ];
          propertiesLength = BitConverter.ToUInt16( versionAndPropertiesLength, 2 );

          if( version > 4 )
            throw new NotSupportedException( String.Format( "LZMA version {0}.{1} is not supported.", version, revision ) );
        }

        // Properties is a flag, so it is also tested when combined with other header types.
        if( ( m_headerType & LZMAHeaderType.Properties ) != 0 )
        {
          byte[] properties = new byte[ (int) propertiesLength ];
          this.Read( m_inputStream, properties, 0, propertiesLength );
          m_decoder.SetDecoderProperties( properties );
        }

        // With -1 sizes the decoder runs until the input ends or an end marker is found.
        m_decoder.Code( m_inputStream, m_outputStream, m_compressedSize, m_uncompressedSize, null );
        m_endOfData = true;
      }
      catch( Exception caughtException )
      {
        m_exception = caughtException;
        // m_endOfData is set even on failure so callers stop feeding data; the exception is
        // reported on the next Decompress call.
        m_endOfData = true;
      }
      finally
      {
        // Always signalled, so the caller blocked in Decompress is never left waiting after the
        // worker ends.
        m_signal.Set();
      }
    }

    /// <summary>
    /// Sets the decoder used to decompress a stream
    /// </summary>
    /// 
    /// <param name="properties">
    /// Bytes that represent the options used when a stream was compressed.
    /// </param>
    /// 
    /// <exception cref="System.ArgumentNullException">
    /// The properties byte[] object cannot be null.
    /// </exception>
    public void SetLZMAProperties( byte[] properties )
    {
      if( properties == null )
        throw new ArgumentNullException( "properties" );

      if( m_decoder == null )
        m_decoder = new Decoder();

      m_decoder.SetDecoderProperties( properties );
    }

    /// <summary>
    /// Gets or sets whether the header information is present before the
    /// compressed data. This information is required in order to
    /// decompress LZMA data. Most implementations write the information
    /// before the compressed data; however,if the output stream is not
    /// seekable and the compressed data does not specify the information 
    /// explicitly, it has to be written at the end of the compressed data.
    /// </summary>
    public LZMAHeaderType HeaderType
    {
      get
      {
        return m_headerType;
      }

      set
      {
        m_headerType = value;
      }
    }

    /// <summary>
    /// Gets or sets the compressed size in bytes of the data being read
    /// from the compressed stream. A value of -1 indicates an unknown quantity.
    /// </summary>
    public long CompressedSize
    {
      get
      {
        return m_compressedSize;
      }

      set
      {
        m_compressedSize = value;
      }
    }

    /// <summary>
    /// Gets or sets the uncompressed size in bytes of the decompressed data.
    /// A value of -1 indicates an unknown quantity.
    /// </summary>
    public long UncompressedSize
    {
      get
      {
        return m_uncompressedSize;
      }

      set
      {
        m_uncompressedSize = value;
      }
    }

    private int Read( Stream stream, byte[] data, int offset, int length )
    {
      int totalCount = 0;

      while( totalCount < length )
      {
        // Loops because a stream read may return fewer bytes than asked for; a short return means
        // the input ended early.
        int count = stream.Read( data, offset, length - totalCount );

        if( count <= 0 )
          return totalCount;

        offset += count;
        totalCount += count;
      }

      return totalCount;
    }

    private long m_compressedSize;
    private long m_uncompressedSize;
    private ulong m_suppliedSize;
    private LZMAHeaderType m_headerType;
    private Decoder m_decoder;
    private AutoResetEvent m_signal;
    private LZMAInputStream m_inputStream;
    private LZMAOutputStream m_outputStream;
    private Thread m_lzmaThread;
    private volatile bool m_endOfData;
    private volatile Exception m_exception;
  }
}
