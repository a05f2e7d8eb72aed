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
  /// Provides LZMA compression functionality that relies purely on modern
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
  /// LZMA can be used to compress any data that complies with its streaming interface.
  /// It features an input (uncompressed) stream and an output (compressed) stream which
  /// can both be accessed sequentially in writing mode only.
  /// </para>
  /// <para>
  /// The architecture of the LZMA API is based around a compression method called
  /// Compress which accepts an uncompressed buffer, compresses the buffer, and returns
  /// the compressed buffer.Compression is continuous and therefore the size of the
  /// input buffer and output buffer can differ during a call.
  /// </para>
  /// <para>
  /// The LZMA stream will report errors, if any occur, via exceptions of type
  /// <see cref="CompressionInternalException" />.
  /// </para>
  /// </remarks>
  /// 
  /// <example>
  /// The following example demonstrates how to compress a file using the 
  /// <see cref="Xceed.Compression.ManagedLZMACompressor"/> class with all 
  /// default settings which will place the compression creation properties 
  /// at the beginning of the file. If a decompressor is not using the same 
  /// default properties valid settings are 
  /// <see cref="LZMAHeaderType.None"/> or <see cref="LZMAHeaderType.Zip"/>.
  /// 
  /// <code lang="C#">
  /// 
  /// ManagedLZMACompressor compressor = new ManagedLZMACompressor();
  /// MemoryStream compressedStream = new MemoryStream();
  /// byte[] uncompressedBytes = null;
  /// byte[] compressedBytes = null;
  /// 
  /// string inputFilePath = @"applogo.jpg";
  /// string compressedFilePath = @"applogo.jpg.lzma";
  /// 
  /// FileInfo inputFileInfo = new FileInfo(inputFilePath);
  /// FileStream inputFileStream = inputFileInfo.OpenRead();
  /// 
  /// int inputFileLength = (int) inputFileInfo.Length;
  /// 
  /// if(( inputFileStream != null ) && ( inputFileLength > 0 ))
  /// {
  ///   uncompressedBytes = new byte[inputFileLength];
  ///   inputFileStream.Read(uncompressedBytes, 0, inputFileLength);
  ///   inputFileStream.Close();
  /// 
  ///   compressor.Compress(uncompressedBytes, 0, uncompressedBytes.Length, true, out compressedBytes);
  /// 
  ///   compressedStream.Write(compressedBytes, 0, compressedBytes.Length);
  ///   compressedStream.Flush();
  ///   compressedStream.Close();
  /// 
  ///   FileInfo compressedFileInfo = new FileInfo(compressedFilePath);
  ///   FileStream compressedFileStream = compressedFileInfo.Create();
  /// 
  ///   byte[] compressedData = compressedStream.ToArray();
  ///   compressedFileStream.Write( compressedData, 0, compressedData.Length );
  ///   compressedFileStream.Close();
  /// }
  /// </code>
  /// 
  /// </example>
  /// 
  /// <seealso cref="Xceed.Compression.LZMAWrappedCompressedStream"/>
  /// <seealso cref="Xceed.Compression.LZMAPropertiesCompressedStream"/>
  /// <seealso cref="Xceed.Compression.ManagedLZMADecompressor"/>
  /// <seealso cref="LZMAHeaderType"/>
  /// 
  public class ManagedLZMACompressor : Compressor, IDisposable
  {
    /// <summary>
    /// Initializes an instance of the ManagedLZMACompressor class that
    /// uses the default compression options.
    /// </summary>
    public ManagedLZMACompressor()
      : this( CompressionLevel.Normal )
    {
    }

    /// <summary>
    /// Initializes an instance of the ManagedLZMACompressor class using the specified
    /// compression level.
    /// </summary>
    /// <param name="compressionLevel">
    /// Specifies which compression template to use.
    /// </param>
    public ManagedLZMACompressor( CompressionLevel compressionLevel )
      : this( null, LZMAHeaderType.Properties )
    {
      // The template overwrites the defaults built by the chained constructor with null options.
      m_options.SetTemplate( compressionLevel );
    }

    /// <summary>
    /// Initializes an instance of the ManagedLZMACompressor class using the specified
    /// compression level and compression header type.
    /// </summary>
    /// <param name="compressionLevel">
    /// Specifies which compression template to use.
    /// </param>
    /// <param name="headerType">
    /// Specifies the header type to use for the data.
    /// </param>
    public ManagedLZMACompressor( CompressionLevel compressionLevel, LZMAHeaderType headerType )
      : this( null, headerType )
    {
      m_options.SetTemplate( compressionLevel );
    }

    /// <summary>
    /// Initializes a new instance of the ManagedLZMACompressor class with the
    /// specified compression options and compression header type.
    /// </summary>
    /// 
    /// <param name="options">
    /// An object containing LZMA compression options to use when compressing.
    /// </param>
    /// <param name="headerType">
    /// Specifies the header type to use for the data.
    /// </param>
    /// 
    /// <exception cref="Xceed.Compression.CompressionInternalException">
    /// An error occurred in the managed LZMA internal implementation.
    /// </exception>
    /// <exception cref="Xceed.Compression.CompressionLicenseException">
    /// The LZMA methods is only supported in paid versions of Xceed Zip for .NET.
    /// </exception>
    public ManagedLZMACompressor( LZMAOptions options, LZMAHeaderType headerType )
    {
      // Paid versions of Xceed Zip for .NET only.
      Licenser.VerifyLicense( FeatureID.LZMA );

      // A null options argument falls back to the LZMAOptions defaults.
      if( options == null )
        options = new LZMAOptions();

      m_options = options;
      m_headerType = headerType;
    }

    /// <summary>
    /// Releases the unmanaged resources and reclaims storage before
    /// the instance of the ManagedLZMACompressor class is automatically
    /// reclaimed by the garbage collector.
    /// </summary>
    ~ManagedLZMACompressor()
    {
      this.Dispose( false );
    }

    #region IDisposable Members

    /// <summary>
    /// Releases the unmanaged resources used by the compressor.
    /// </summary>
    /// 
    /// <remarks>
    /// Called only if it has not already been called. To guarantee that this method will be
    /// called, wrap the use of the compressor in a using clause (or try/finally block in
    /// Visual Basic). If this method has already been called, the compressor will not be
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
          // As in the decompressor, the streams and the wait handle are closed only on explicit
          // Dispose, not from the finalizer.
          m_inputStream.Close();
          m_outputStream.Close();
          m_signal.Close();
        }

        m_encoder = null;
        m_lzmaThread = null;

        GC.Collect( 2, GCCollectionMode.Forced );

        m_inputStream = null;
        m_outputStream = null;
        m_signal = null;
      }
    }

    #endregion

    /// <summary>
    /// Instructs the LZMA engine to compress specified bytes and 
    /// return any resultant data available from the current call.
    /// </summary>
    /// 
    /// <remarks>
    /// The compress method always returns immediately without waiting until it outputs the 
    /// compressed data.With LZMA it is possible that a call may return no data to the caller. 
    /// Use an argument of false for endOfData to specify that additional data should follow. 
    /// Use true to ensure that the compression process completes properly.
    /// </remarks>
    /// 
    /// <param name="buffer">
    /// Bytes to compress.
    /// </param>
    /// <param name="offset">
    /// Specifies starting value for entry into buffer array 
    /// </param>
    /// <param name="count">
    /// The amount of bytes to process from the buffer array.
    /// </param>
    /// <param name="endOfData">
    /// Specifies if it is the end of the data to compress;
    /// setting the value to true will flush all remaining
    /// data from the compression engine.
    /// </param>
    /// 
    /// <returns>
    /// Compressed data produced from this call.
    /// </returns>
    /// <exception cref="Reflection.TargetInvocationException">
    /// An error occurred in the managed LZMA internal implementation.
    /// </exception>
    public override int Compress( byte[] buffer, int offset, int count, bool endOfData, out byte[] compressed )
    {
      // A call to Compress may contain only endOfData set to true
      // so let Compress continue otherwise return early.
      if( ( count <= 0 ) && ( endOfData == false || m_endOfData == true ) )
      {
        compressed = new byte[ 0 ];

        return compressed.Length;
      }

      try
      {
        // The worker thread and its streams are created lazily on the first call with data, and
        // again after an end of data, and reused by later calls.
        if( m_lzmaThread == null )
        {
          m_endOfData = false;
          m_exception = null;
          m_signal = new AutoResetEvent( false );
          m_inputStream = new LZMAInputStream( m_signal );
          m_outputStream = new LZMAOutputStream( 64 * 1024 );

          // A new encoder takes the options here, as a header without the Properties flag never
          // calls WriteLZMAProperties; one set up by an earlier WriteLZMAProperties is kept.
          if( m_encoder == null )
          {
            m_encoder = new Encoder();
            m_encoder.SetCoderProperties( m_options.PropertyIDs, m_options.Properties );
          }

          m_lzmaThread = new Thread( this.CompressThread );
          m_lzmaThread.Start();
        }

        m_inputStream.Write( buffer, offset, count, endOfData );
        if( endOfData )
          m_inputStream.SignalEndOfData();

        // Blocks until the worker signals that it has consumed the input or has finished or
        // failed.
        m_signal.WaitOne();

        if( endOfData )
        {
          // After end of data the thread is joined and the encoder dropped; a later
          // WriteLZMAProperties would create a new encoder.
          m_lzmaThread.Join();
          m_lzmaThread = null;
          m_encoder = null;
        }

        if( m_exception != null )
          throw new TargetInvocationException( m_exception );

        // The worker writes into this stream concurrently, so copying and clearing it is done
        // under its lock.
        lock( m_outputStream.SynchronizingObject )
        {
          compressed = m_outputStream.ToArray();
          m_outputStream.SetLength( 0 );
        }

        return compressed.Length;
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

    private void CompressThread()
    {
      try
      {
        if( m_headerType == LZMAHeaderType.Zip )
        {
          // Write the LZMA version.
          m_outputStream.WriteByte( 4 );
          // Zip header: the version bytes 4 and 65, then a 2-byte little-endian properties length
          // of 5; the decompressor rejects versions above 4.
          m_outputStream.WriteByte( 65 );

          // Write the LZMA properties length.
          ushort propertiesLength = 5;
          m_outputStream.Write( BitConverter.GetBytes( propertiesLength ), 0, 2 );
        }

        if( ( m_headerType & LZMAHeaderType.Properties ) != 0 )
        {
          this.WriteLZMAProperties( m_outputStream );
        }

        // Sizes of -1 mean the length is unknown; the end is found through the end marker enabled
        // in the options.
        m_encoder.Code( m_inputStream, m_outputStream, -1, -1, null );
        m_endOfData = true;
      }
      catch( Exception caughtException )
      {
        m_exception = caughtException;
        // Set even on failure so the caller stops waiting; the exception surfaces on the next
        // Compress call.
        m_endOfData = true;
      }
      finally
      {
        m_signal.Set();
      }
    }

    /// <summary>
    /// Gets or sets whether the header information will be written before the
    /// compressed data. This information is required in order to decompress LZMA
    /// data which some implementations write before the compressed data; however,
    /// if the output stream is not seekable and the compress method does not provide
    /// the necessary information, it has to be written at the end of the compressed
    /// data.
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
    /// Writes LZMA properties to the supplied stream.
    /// </summary>
    /// <remarks>
    /// LZMA properties are neccessary to decompress LZMA compressed data.
    /// </remarks>
    /// <example>
    /// <para>
    /// The following example writes the LZMA properties to the
    /// archive. Since these properties are written to the archive the application
    /// can use properties that are different than the default used by LZMA for
    /// extraction as they can be retrieved from the archive.
    /// </para>
    /// <code lang="C#">
    /// MemoryStream compressedStream = new MemoryStream();
    /// ManagedLZMACompressor compressor = new ManagedLZMACompressor();
    /// 
    /// // Do not write the properties at the top of the LZMA compressed 
    /// // data stream as the LZMAProperties method will be writing the 
    /// // properties to the stream before the compressed data.
    /// compressor.HeaderType = LZMAHeaderType.None;
    /// 
    /// // But still include the Properties enum as it is required for 
    /// // successful extraction 
    /// LZMAHeaderType headerType = compressor.HeaderType | LZMAHeaderType.Properties;
    /// 
    /// // Write the LZMA properties to the output stream
    /// compressor.WriteLZMAProperties(compressedStream);
    /// 
    /// // Either continue to write LZMA data into the output stream or
    /// // build a container as needed.
    /// </code>
    /// </example>
    /// <param name="stream">
    /// A reference to a stream.
    /// </param>
    /// <exception cref="System.ArgumentNullException">
    /// The stream is null.
    /// </exception>
    public void WriteLZMAProperties( Stream stream )
    {
      if( stream == null )
        throw new ArgumentNullException( "stream" );

      if( m_encoder == null )
        m_encoder = new Encoder();

      // The options are applied at every call, so changes made to the LZMAOptions object before
      // compression starts are honoured.
      m_encoder.SetCoderProperties( m_options.PropertyIDs, m_options.Properties );
      m_encoder.WriteCoderProperties( stream );
    }

    /// <summary>
    /// Writes LZMA properties to the supplied stream.
    /// </summary>
    /// <remarks>
    /// LZMA properties are neccessary to decompress LZMA compressed data.
    /// </remarks>
    /// <example>
    /// <para>
    /// The following example writes the LZMA properties to the
    /// archive. Since these properties are written to the archive the application
    /// can use properties that are different than the default used by LZMA for
    /// extraction as they can be retrieved from the archive.
    /// </para>
    /// <code lang="C#">
    /// MemoryStream compressedStream = new MemoryStream();
    /// ManagedLZMACompressor compressor = new ManagedLZMACompressor();
    /// 
    /// // Do not write the properties at the top of the LZMA compressed 
    /// // data stream as the LZMAProperties method will be writing the 
    /// // properties to the stream before the compressed data.
    /// compressor.HeaderType = LZMAHeaderType.None;
    /// compressor.WriteLZMAProperties(compressedStream);
    /// </code>
    /// </example>
    /// <returns>
    /// The properties defined by an instance of this object.
    /// </returns>
    public byte[] WriteLZMAProperties()
    {
      // The LZMA properties block is 5 bytes, so the stream starts with that capacity.
      using( MemoryStream propertiesStream = new MemoryStream( 5 ) )
      {
        this.WriteLZMAProperties( propertiesStream );
        return propertiesStream.ToArray();
      }
    }

    private LZMAOptions m_options;
    private LZMAHeaderType m_headerType;
    private Encoder m_encoder;
    private AutoResetEvent m_signal;
    private LZMAInputStream m_inputStream;
    private LZMAOutputStream m_outputStream;
    private Thread m_lzmaThread;
    private volatile bool m_endOfData;
    private volatile Exception m_exception;
  }
}
