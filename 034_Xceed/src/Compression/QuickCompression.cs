/*
 * Offers one-shot compression and decompression of a whole byte range in memory. Each call creates
 * a fresh compressor or decompressor for the chosen CompressionMethod, makes a single call with
 * end of data set, and returns an array trimmed to the exact output length. The short overloads
 * default to the full buffer, and compression also defaults to Deflated at Normal level. Stored
 * copies the bytes unchanged. PPMd first loads its assembly into a field on CompressedStream, and
 * every later PPMd call reuses it.
 */
using System;
using System.Reflection;
using Xceed.Utils.Exceptions;

namespace Xceed.Compression
{
  public class QuickCompression
  {
    /// <summary>
    /// The private constructor stops instances; every member is static.
    /// </summary>
    private QuickCompression()
    {
    }


    public static byte[] Compress( byte[] buffer )
    {
      if( buffer == null )
      {
        throw new ArgumentNullException( "buffer" );
      }

      // Uses the whole array with Deflated at Normal level.
      return Compress( buffer, 0, buffer.Length, CompressionMethod.Deflated,
        CompressionLevel.Normal );
    }


    public static byte[] Compress( byte[] buffer, CompressionMethod method,
      CompressionLevel level )
    {
      if( buffer == null )
      {
        throw new ArgumentNullException( "buffer" );
      }

      return Compress( buffer, 0, buffer.Length, method, level );
    }


    /// <summary>
    /// All other Compress overloads funnel into this one, so the argument checks here cover them
    /// too.
    /// </summary>
    public static byte[] Compress( byte[] buffer,
      int offset, int count,
      CompressionMethod method, CompressionLevel level )
    {
      if( buffer == null )
      {
        throw new ArgumentNullException( "buffer" );
      }

      if( offset < 0 )
        ThrowException.ThrowArgumentOutOfRangeException( "offset", offset,
          "The offset parameter cannot be less than zero." );

      if( count < 0 )
        ThrowException.ThrowArgumentOutOfRangeException( "count", count,
          "The count parameter cannot be less than zero." );

      // Written as buffer.Length minus offset so the sum offset plus count cannot overflow; with a
      // 10-byte buffer and offset 4, count may be at most 6.
      if( count > ( buffer.Length - offset ) )
        ThrowException.ThrowArgumentOutOfRangeException( "count", count,
          "The count parameter exceeds the buffer's remaining length after offset." );

      // Undefined enum values are rejected here, so the default branch below is reached only by a
      // defined member that has no case.
      if( !Enum.IsDefined( typeof( CompressionMethod ), method ) )
        ThrowException.ThrowArgumentOutOfRangeException( "method", method,
          "The compression method is not a valid CompressionMethod member." );

      byte[] compressedBuffer;

      switch( method )
      {
        case CompressionMethod.Deflated:
        {
          // The level enum is passed as its integer value; a new compressor per call means no
          // state carries over between calls.
          Compressor compressor = new ManagedDeflateCompressor( ( int )level );
          int compressedDataLength = compressor.Compress( buffer,
            offset, count, true, out compressedBuffer );

          // Compressors may return an internal buffer larger than the data. For PPMd with 90 input
          // bytes, that buffer is at least 90 + 10 + 12 = 112 bytes, and if 40 bytes were
          // produced, only those 40 are copied into a new array.
          if( compressedDataLength < compressedBuffer.Length )
          {
            // compressedBuffer is longer than needed, so make one that is the right length
            // to hold the compressed data.

            byte[] tempCompressedBuffer = new byte[ compressedDataLength ];
            Buffer.BlockCopy( compressedBuffer, 0, tempCompressedBuffer,
              0, compressedDataLength );
            compressedBuffer = tempCompressedBuffer;
          }

          return compressedBuffer;
        }

        case CompressionMethod.Deflated64:
        {
          Compressor compressor = new ManagedDeflate64Compressor( ( int )level );
          int compressedDataLength = compressor.Compress( buffer,
            offset, count, true, out compressedBuffer );

          if( compressedDataLength < compressedBuffer.Length )
          {
            // compressedBuffer is longer than needed, so make one that is the right length
            // to hold the compressed data.

            byte[] tempCompressedBuffer = new byte[ compressedDataLength ];
            Buffer.BlockCopy( compressedBuffer, 0, tempCompressedBuffer,
              0, compressedDataLength );
            compressedBuffer = tempCompressedBuffer;
          }

          return compressedBuffer;
        }

        case CompressionMethod.BWT:
        {
          // Differs from the BZip2 branch only in the character argument passed to the same
          // compressor.
          Compressor compressor = new ManagedBZip2Compressor( ( int )level,
            '\u0001' );

          int compressedDataLength = compressor.Compress( buffer,
            offset, count, true, out compressedBuffer );

          if( compressedDataLength < compressedBuffer.Length )
          {
            // compressedBuffer is longer than needed, so make one that is the right length
            // to hold the compressed data.

            byte[] tempCompressedBuffer = new byte[ compressedDataLength ];
            Buffer.BlockCopy( compressedBuffer, 0, tempCompressedBuffer,
              0, compressedDataLength );
            compressedBuffer = tempCompressedBuffer;
          }
          return compressedBuffer;
        }

        case CompressionMethod.BZip2:
        {
          Compressor compressor = new ManagedBZip2Compressor( ( int )level,
            '\0' );

          int compressedDataLength = compressor.Compress( buffer,
            offset, count, true, out compressedBuffer );

          if( compressedDataLength < compressedBuffer.Length )
          {
            // compressedBuffer is longer than needed, so make one that is the right length
            // to hold the compressed data.

            byte[] tempCompressedBuffer = new byte[ compressedDataLength ];
            Buffer.BlockCopy( compressedBuffer, 0, tempCompressedBuffer,
              0, compressedDataLength );
            compressedBuffer = tempCompressedBuffer;
          }
          return compressedBuffer;
        }

        case CompressionMethod.PPMd:
        {
          // The first PPMd use loads the assembly by display name and stores it on
          // CompressedStream; later calls, including Decompress, reuse that reference.
          if( CompressedStream.m_ppmdAssembly == null )
            CompressedStream.m_ppmdAssembly = CompressedStream.LoadAssemblyByDisplayName( "Xceed.Compression.PPMd" );

          Compressor compressor = new ManagedPPMdCompressor( CompressedStream.m_ppmdAssembly );

          int compressedDataLength = compressor.Compress( buffer,
            offset, count, true, out compressedBuffer );

          if( compressedDataLength < compressedBuffer.Length )
          {
            // compressedBuffer is longer than needed, so make one that is the right length
            // to hold the compressed data.

            byte[] tempCompressedBuffer = new byte[ compressedDataLength ];
            Buffer.BlockCopy( compressedBuffer, 0, tempCompressedBuffer,
              0, compressedDataLength );
            compressedBuffer = tempCompressedBuffer;
          }
          return compressedBuffer;
        }

        case CompressionMethod.LZMA:
        {
          // Unlike the other branches, LZMA takes the level enum itself rather than its integer
          // value.
          ManagedLZMACompressor compressor = new ManagedLZMACompressor( level );

          int compressedDataLength = compressor.Compress( buffer,
            offset, count, true, out compressedBuffer );

          if( compressedDataLength < compressedBuffer.Length )
          {
            // compressedBuffer is longer than needed, so make one that is the right length
            // to hold the compressed data.

            byte[] tempCompressedBuffer = new byte[ compressedDataLength ];
            Buffer.BlockCopy( compressedBuffer, 0, tempCompressedBuffer,
              0, compressedDataLength );
            compressedBuffer = tempCompressedBuffer;
          }

          return compressedBuffer;
        }

        case CompressionMethod.Stored:
        {
          // Stored output is a plain copy of the count bytes, so a count of zero returns an empty
          // array.
          compressedBuffer = new byte[ count ];
          Array.Copy( buffer, offset, compressedBuffer, 0, count );

          return compressedBuffer;
        }

        // Reached only by a defined method with no case above.
        default:
        {
          throw new CompressionInternalException(
            "An attempt was made to use an unsupported compression method." );
        }
      } // switch
    }


    public static byte[] Decompress( byte[] buffer )
    {
      if( buffer == null )
      {
        throw new ArgumentNullException( "buffer" );
      }

      // Assumes Deflated data, the same default Compress uses.
      return Decompress( buffer, 0, buffer.Length, CompressionMethod.Deflated );
    }


    public static byte[] Decompress( byte[] buffer, CompressionMethod method )
    {
      if( buffer == null )
      {
        throw new ArgumentNullException( "buffer" );
      }

      return Decompress( buffer, 0, buffer.Length, method );
    }


    public static byte[] Decompress( byte[] buffer,
      int offset, int count,
      CompressionMethod method )
    {
      // Format integrity is enforced unless the caller asks otherwise through the overload below.
      return Decompress( buffer, offset, count, method, true );
    }


    public static byte[] Decompress( byte[] buffer,
      int offset, int count,
      CompressionMethod method,
      bool enforceFormatIntegrity )
    {
      if( buffer == null )
      {
        throw new ArgumentNullException( "buffer" );
      }

      if( offset < 0 )
        ThrowException.ThrowArgumentOutOfRangeException( "offset", offset,
          "The offset parameter cannot be less than zero." );

      if( count < 0 )
        ThrowException.ThrowArgumentOutOfRangeException( "count", count,
          "The count parameter cannot be less than zero." );

      if( count > ( buffer.Length - offset ) )
        ThrowException.ThrowArgumentOutOfRangeException( "count", count,
          "The count parameter exceeds the buffer's remaining length after offset." );

      if( !Enum.IsDefined( typeof( CompressionMethod ), method ) )
        ThrowException.ThrowArgumentOutOfRangeException( "method", method,
          "The compression method is not a valid DecompressionMethod member." );

      byte[] decompressedBuffer;

      switch( method )
      {
        case CompressionMethod.Deflated:
        {
          // The first argument is passed as false. enforceFormatIntegrity is forwarded from the
          // caller, and endOfData starts true because the whole compressed input is supplied at
          // once; the remaining count that comes back is not used.
          Decompressor decompressor = new ManagedDeflateDecompressor( false, enforceFormatIntegrity );
          bool endOfData = true;
          int remaining = 0;

          int decompressedDataLength = decompressor.Decompress( buffer, offset,
            count, ref endOfData, out decompressedBuffer, out remaining );

          if( decompressedDataLength < decompressedBuffer.Length )
          {
            // decompressedBuffer is longer than needed, so make one that is 
            // the right length to hold the decompressed data.

            byte[] tempDecompressedBuffer = new byte[ decompressedDataLength ];
            Buffer.BlockCopy( decompressedBuffer, 0, tempDecompressedBuffer,
              0, decompressedDataLength );
            decompressedBuffer = tempDecompressedBuffer;
          }

          return decompressedBuffer;
        }

        case CompressionMethod.Deflated64:
        {
          Decompressor decompressor = new ManagedDeflate64Decompressor( false, enforceFormatIntegrity );
          bool endOfData = true;
          int remaining = 0;

          int decompressedDataLength = decompressor.Decompress( buffer, offset,
            count, ref endOfData, out decompressedBuffer, out remaining );

          if( decompressedDataLength < decompressedBuffer.Length )
          {
            // decompressedBuffer is longer than needed, so make one that is 
            // the right length to hold the decompressed data.

            byte[] tempDecompressedBuffer = new byte[ decompressedDataLength ];
            Buffer.BlockCopy( decompressedBuffer, 0, tempDecompressedBuffer,
              0, decompressedDataLength );
            decompressedBuffer = tempDecompressedBuffer;
          }

          return decompressedBuffer;
        }

        case CompressionMethod.BWT:
        {
          // Uses the same character argument as the BWT compressor above, so data written as BWT
          // must be read back through this branch.
          Decompressor decompressor = new ManagedBZip2Decompressor(
            '\u0001' );

          bool endOfData = true;
          int remaining = 0;

          int decompressedDataLength = decompressor.Decompress( buffer, offset,
            count, ref endOfData, out decompressedBuffer, out remaining );

          if( decompressedDataLength < decompressedBuffer.Length )
          {
            // decompressedBuffer is longer than needed, so make one that is 
            // the right length to hold the decompressed data.

            byte[] tempDecompressedBuffer = new byte[ decompressedDataLength ];
            Buffer.BlockCopy( decompressedBuffer, 0, tempDecompressedBuffer,
              0, decompressedDataLength );
            decompressedBuffer = tempDecompressedBuffer;
          }

          return decompressedBuffer;
        }

        case CompressionMethod.BZip2:
        {
          Decompressor decompressor = new ManagedBZip2Decompressor(
            '\0' );

          bool endOfData = true;
          int remaining = 0;

          int decompressedDataLength = decompressor.Decompress( buffer, offset,
            count, ref endOfData, out decompressedBuffer, out remaining );

          if( decompressedDataLength < decompressedBuffer.Length )
          {
            // decompressedBuffer is longer than needed, so make one that is 
            // the right length to hold the decompressed data.

            byte[] tempDecompressedBuffer = new byte[ decompressedDataLength ];
            Buffer.BlockCopy( decompressedBuffer, 0, tempDecompressedBuffer,
              0, decompressedDataLength );
            decompressedBuffer = tempDecompressedBuffer;
          }

          return decompressedBuffer;
        }

        case CompressionMethod.PPMd:
        {
          // Shares the assembly field with the PPMd compression branch, so whichever runs first
          // loads it.
          if( CompressedStream.m_ppmdAssembly == null )
            CompressedStream.m_ppmdAssembly = CompressedStream.LoadAssemblyByDisplayName( "Xceed.Compression.PPMd" );

          Decompressor decompressor = new ManagedPPMdDecompressor( CompressedStream.m_ppmdAssembly );

          bool endOfData = true;
          int remaining = 0;

          // A count of zero takes the decoder's end-signal path, which returns an empty array and
          // length 0, so no trimming occurs.
          int decompressedDataLength = decompressor.Decompress( buffer, offset,
            count, ref endOfData, out decompressedBuffer, out remaining );

          // The decoder hands back its reused internal buffer, which is usually larger than the
          // output, so the copy gives the caller its own exact-length array.
          if( decompressedDataLength < decompressedBuffer.Length )
          {
            // decompressedBuffer is longer than needed, so make one that is 
            // the right length to hold the decompressed data.

            byte[] tempDecompressedBuffer = new byte[ decompressedDataLength ];
            Buffer.BlockCopy( decompressedBuffer, 0, tempDecompressedBuffer,
              0, decompressedDataLength );
            decompressedBuffer = tempDecompressedBuffer;
          }

          return decompressedBuffer;
        }

        case CompressionMethod.LZMA:
        {
          // Unlike the other decompressors, the LZMA one takes no constructor arguments.
          Decompressor decompressor = new ManagedLZMADecompressor();
          bool endOfData = true;
          int remaining = 0;

          int decompressedDataLength = decompressor.Decompress( buffer, offset,
            count, ref endOfData, out decompressedBuffer, out remaining );

          if( decompressedDataLength < decompressedBuffer.Length )
          {
            // decompressedBuffer is longer than needed, so make one that is 
            // the right length to hold the decompressed data.

            byte[] tempDecompressedBuffer = new byte[ decompressedDataLength ];
            Buffer.BlockCopy( decompressedBuffer, 0, tempDecompressedBuffer,
              0, decompressedDataLength );
            decompressedBuffer = tempDecompressedBuffer;
          }

          return decompressedBuffer;
        }

        case CompressionMethod.Stored:
        {
          // Mirrors the Stored compression case: the output is an exact copy of the input range.
          decompressedBuffer = new byte[ count ];
          Array.Copy( buffer, offset, decompressedBuffer, 0, count );

          return decompressedBuffer;
        }

        default:
        {
          // Reached only by a defined method with no case above.
          throw new CompressionInternalException(
            "An attempt was made to use an unsupported compression method." );
        }
      } // switch
    }
  }
}
