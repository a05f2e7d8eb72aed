using System;
using SevenZip;
using Xceed.Compression;

namespace Xceed.Compression
{
  /// <summary>
  /// Represents the configuration options used when compressing with the LZMA algorithm.
  /// </summary>
  /// 
  /// <remarks>
  /// The main reason for using this class is to be able to choose a value for the
  /// <see cref="LZMAOptions.DictionarySize"/> property greater than 8MB. The default
  /// dictionary size is 8MB and offers a good compromise between the compression
  /// efficiency and speed on modern PCs.
  /// </remarks>
  /// 
  /// <example>
  /// 
  /// <para>
  /// The following example will achieve the best possible compression ratio when 
  /// compressing a TIF file: the dictionary size is set equal to the size of the 
  /// file being compressed, first and last bytes bytes are used literally.
  /// </para>
  /// 
  /// <code lang="C#">
  /// 
  /// LZMAOptions options = new LZMAOptions();
  /// options.DictionarySize = (int) new FileInfo( @"C:\data\test.tif" ).Length;
  /// options.NumPositionBits = 0;
  /// options.NumLiteralContextBits = 0;
  /// 
  /// LZMACompressionOptions compressionOptions = new LZMACompressionOptions();
  /// compressionOptions.LZMAOptions = options;
  /// 
  /// using( FileStream inStream = new FileStream( @"C:\data\test.tif", FileMode.Open ) )
  /// {
  ///   using( FileStream outStream = new FileStream( @"C:\data\test.tif.zip", FileMode.Create ) )
  ///   {
  ///     ZipCompressedStreamOptions zipStreamOptions = new ZipCompressedStreamOptions();
  ///     zipStreamOptions.CompressionMethod = ZipCompressionMethod.LZMA;
  ///     zipStreamOptions.CompressionOptions = compressionOptions;
  ///     zipStreamOptions.ArchiveEntryName = "test.tif";
  ///     zipStreamOptions.ArchiveEntryModificationTime = File.GetLastWriteTimeUtc( inStream.Name );
  ///     
  ///     using( ZipCompressedStream zipStream = new ZipCompressedStream( outStream, zipStreamOptions ) )
  ///     {
  ///       byte[] buffer = new byte[ 1024 ];
  ///       int count = 0; 
  /// 
  ///       while( ( count = inStream.Read( buffer, 0, buffer.Length ) ) > 0 )
  ///       {
  ///         zipStream.Write( buffer, 0, count );
  ///       }
  ///     }
  ///   }
  /// }
  /// </code>
  /// 
  /// </example>
  /// 
  /// <seealso cref="LZMACompressionOptions"/>
  /// <seealso cref="LZMAPropertiesOptions"/>
  /// <seealso cref="LZMAPropertiesCompressionOptions"/>
  /// <seealso cref="LZMAPropertiesCompressedStream"/>
  /// <seealso cref="LZMAWrappedCompressedStream"/>
  /// <seealso cref="LZMAHeaderType"/>
  public class LZMAOptions
  {
    public LZMAOptions()
    {
      // The two arrays are parallel: the ID at each index names the value at the same index in
      // m_properties, and the property accessors below rely on these fixed positions.
      m_propertyIDs = new CoderPropID[]
      {
        CoderPropID.DictionarySize,
        CoderPropID.PosStateBits,
        CoderPropID.LitContextBits,
        CoderPropID.LitPosBits,
        CoderPropID.Algorithm,
        CoderPropID.NumFastBytes,
        CoderPropID.MatchFinder,
        CoderPropID.EndMarker
      };
      // Values are boxed as int, string and bool because the accessors unbox them with exactly
      // those types; storing a byte or long here would make the getters throw
      // InvalidCastException.
      m_properties = new object[]
      {
        1 << 23,
        2,
        3,
        0,
        2,
        128,
        "bt4",
        true
      };
    }

    public LZMAOptions( CompressionLevel level )
      : this()
    {
      this.SetTemplate( level );
    }

    public int DictionarySize
    {
      get
      {
        return (int) m_properties[ 0 ];
      }
      set
      {
        // 1 << 30 is 1073741824 bytes, so the accepted range is 1 byte to 1GB inclusive.
        if( value < 1 || value > 1 << 30 )
          throw new ArgumentOutOfRangeException( "The dictionary size must be between 1 byte and 1GB." );

        m_properties[ 0 ] = value;
      }
    }

    public byte NumPositionBits
    {
      get
      {
        // The value is boxed as int, so it must be unboxed to int first; casting the object
        // straight to byte would throw.
        return (byte) (int) m_properties[ 1 ];
      }
      set
      {
        if( value > 4 ) throw new ArgumentOutOfRangeException( "The number of position bits must be between 0 and 4." );

        m_properties[ 1 ] = (int) value;
      }
    }

    public byte NumLiteralContextBits
    {
      get
      {
        return (byte) (int) m_properties[ 2 ];
      }
      set
      {
        if( value > 8 ) throw new ArgumentOutOfRangeException( "The number of literal context bits must be between 0 and 8." );

        m_properties[ 2 ] = (int) value;
      }
    }

    public byte NumLiteralPositionBits
    {
      get
      {
        return (byte) (int) m_properties[ 3 ];
      }
      set
      {
        if( value > 4 ) throw new ArgumentOutOfRangeException( "The number of literal position bits must be between 0 and 4." );

        m_properties[ 3 ] = (int) value;
      }
    }

    public int NumFastBytes
    {
      get
      {
        return (int) m_properties[ 5 ];
      }
      set
      {
        if( value < 5 || value > 273 ) throw new ArgumentOutOfRangeException( "The number of fast bytes must be between 5 and 273." );

        m_properties[ 5 ] = value;
      }
    }

    public MatchFinder MatchFinder
    {
      get
      {
        // The match finder is kept as the enum member's name string; the getter parses it back, so
        // the stored string must always be a valid MatchFinder name.
        return (MatchFinder) Enum.Parse( typeof( MatchFinder ), (string) m_properties[ 6 ], false );
      }
      set
      {
        m_properties[ 6 ] = value.ToString();
      }
    }

    public bool UseEndOfStreamMarker
    {
      get
      {
        return (bool) m_properties[ 7 ];
      }
      set
      {
        m_properties[ 7 ] = value;
      }
    }

    public void SetTemplate( CompressionLevel compressionLevel )
    {
      int level = (int) compressionLevel;

      // Levels up to 5 get 2^(2*level+14) bytes, e.g. level 3 gives 1 << 20 = 1MB and level 5
      // gives 1 << 24 = 16MB; level 6 gives 16MB and higher levels 64MB.
      this.DictionarySize = level <= 5 ? 1 << ( level * 2 + 14 ) : level == 6 ? ( 1 << 24 ) : ( 1 << 26 );
      this.NumFastBytes = level < 7 ? 32 : 64;

      this.NumLiteralContextBits = 3;
      this.NumLiteralPositionBits = 0;
      this.NumPositionBits = 2;

      this.MatchFinder = level < 6 ? MatchFinder.bt2 : MatchFinder.bt4;
      this.UseEndOfStreamMarker = true;
    }

    internal CoderPropID[] PropertyIDs
    {
      get
      {
        return m_propertyIDs;
      }
    }

    internal object[] Properties
    {
      get
      {
        return m_properties;
      }
    }

    #region private fields

    private CoderPropID[] m_propertyIDs;
    private object[] m_properties;

    #endregion
  }
}
