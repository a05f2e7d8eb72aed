/*
 * Decodes PPMd data through a decoder object created by reflection from a supplied assembly, so
 * this code never references the decoder type directly. The constructor resolves the decoder type
 * once into a static field shared by all instances, then creates a decoder for this instance.
 * Decompress calls DecodeStream in a loop, growing a reused output buffer, until the input is
 * consumed or the decoder reports end of data. A call with a count of zero instead releases the
 * decoder through UnInitializeDecoder.
 */
using System;
using System.Reflection;
using Xceed.Utils.Exceptions;

namespace Xceed.Compression
{
  internal class ManagedPPMdDecompressor : Decompressor
  {
    public ManagedPPMdDecompressor( Assembly ppmdAssembly  )
    {
      Licenser.VerifyLicense( FeatureID.PPMd );

      try
      {
        // The type is looked up only while the static cache is empty, so the assembly passed to
        // later instances is never consulted; if the lookup yields null, CreateInstance throws and
        // the catch below reports it.
        if( ManagedPPMdDecompressor.m_ppmdDecoderType == null )
          // Get the type we want to instanciate
          ManagedPPMdDecompressor.m_ppmdDecoderType = ppmdAssembly.GetType( "Xceed.Compression.PPMd.PPMdDecoder" );

        // Instantiate an object on the type we want to instanciate
        this.m_ppmdDecoder = Activator.CreateInstance( ManagedPPMdDecompressor.m_ppmdDecoderType );
      }
      catch( Exception e )
      {
        throw new TargetInvocationException( "Xceed.Compression.PPMd.dll must be referenced as Copy Local in order to use PPMd CompressionMethod", e );
      }
    }

    public override int Decompress( byte[] buffer, int offset, int count, ref bool endOfData, out byte[] decompressed, out int remaining )
    {
      // Arguments validation.

      if( buffer == null )
      {
        throw new ArgumentNullException( "buffer", "The buffer parameter cannot be null." );
      }

      if( offset < 0 )
      {
        ThrowException.ThrowArgumentOutOfRangeException( "offset", offset,
          "The offset parameter must be zero." );
      }

      if( count < 0 )
      {
        ThrowException.ThrowArgumentOutOfRangeException( "count", count,
          "The count parameter cannot be less than zero." );
      }

      if( count > buffer.Length - offset )
      {
        ThrowException.ThrowArgumentOutOfRangeException( "count", count,
          "The count parameter exceeds the buffer's remaining length after offset." );
      }

      int decompressedLength;

      // A zero count is the end signal: it reports endOfData, hands back an empty array and frees
      // the decoder without decoding anything.
      if( count == 0 )
      {
        // Call UnInitializeDecoder
        endOfData = true;
        decompressed = new byte[ 0];
        remaining = 0;

        try
        {
          // Calling UnInitializeDecoder Method
          object[] UnInitializeDecoder_args = new object[]{	};

          m_ppmdDecoderType.InvokeMember( "UnInitializeDecoder",
                                          BindingFlags.InvokeMethod,
                                          null,
                                          m_ppmdDecoder, UnInitializeDecoder_args, null, null, null );
        }
        catch( Exception e )
        {
          throw new TargetInvocationException( "Error while calling UnInitializeDecoder method", e );
        }
        return 0;
      }

      try
      {
        int byteDecompressedSize;

        // The initial output size is twice the input. The buffer is kept between calls and
        // replaced only when too small, so a call with count 10 may get back a 64-byte array kept
        // from an earlier, larger call.
        byteDecompressedSize = count * 2;

        if( m_decompressionBuffer == null || m_decompressionBuffer.Length < byteDecompressedSize )
        {
          m_decompressionBuffer = new byte[ byteDecompressedSize ];
        }
        else
        {
          byteDecompressedSize = m_decompressionBuffer.Length;
        }

        uint bytesAvailForUncompression = ( uint )count;
        uint bytesAvailInUncomp = ( uint )m_decompressionBuffer.Length;
        uint bytesUncompressedWrittenTotal = 0;

        uint uncompressedOffset = ( uint )offset;

        do
        {
          // If there is no space left in the buffer, we realloc some more...
          if( bytesAvailInUncomp == 0 )
          {
            // Doubling keeps existing output in place and makes the free space equal to the old
            // length; for example, a 20-byte buffer that fills becomes 40 bytes with 20 free.
            byte[] newDecompressionBuffer = new byte[ m_decompressionBuffer.Length * 2 ];
            m_decompressionBuffer.CopyTo( newDecompressionBuffer, 0 );

            bytesAvailInUncomp = ( uint )( newDecompressionBuffer.Length - m_decompressionBuffer.Length );
            m_decompressionBuffer = newDecompressionBuffer;
          }

          uint bytesWrittenInDecompressPass = 0;

          // Calling DecodeStream Method
          object[] DecodeStream_args = { buffer, bytesAvailForUncompression, uncompressedOffset, 
                                           m_decompressionBuffer, bytesAvailInUncomp, bytesUncompressedWrittenTotal, endOfData };

          // Since DecodeStream has to modify the actual var, we need to remember what were those var
          System.Reflection.ParameterModifier[ ] modifiers = new ParameterModifier[ DecodeStream_args.Length ];
          // One modifier flagged true marks positions 1, 4 and 6 as by-reference. The decoder
          // updates the input left, the output space left and end of data, these are written back
          // into the args array, and the code reads them out below.
          System.Reflection.ParameterModifier modifier = new ParameterModifier( 1 );
          modifier[ 0 ] = true;
          modifiers[ 1 ] = modifier;
          modifiers[ 4 ] = modifier;
          modifiers[ 6 ] = modifier;

          try
          {
            object tmp = m_ppmdDecoderType.InvokeMember( "DecodeStream",
                                                         BindingFlags.InvokeMethod,
                                                         null,
                                                         m_ppmdDecoder, DecodeStream_args, modifiers, null, null );

            // The input consumed so far is count minus what the decoder reports left, and the next
            // pass reads from there; with offset 10, count 100 and 40 left, it starts at 70. The
            // value DecodeStream returns is passed back as the output offset on the next pass.
            bytesAvailForUncompression = ( uint )DecodeStream_args[ 1 ];
            bytesAvailInUncomp = ( uint )DecodeStream_args[ 4 ];
            endOfData = ( bool )DecodeStream_args[ 6 ];

            bytesWrittenInDecompressPass = ( uint )tmp;
          }
          catch( Exception e )
          {
            throw new TargetInvocationException( "Error while calling DecodeStream method", e );
          }

          // buffer is the same since we didn't move it
          uncompressedOffset = ( uint )( offset + ( count - bytesAvailForUncompression ) );

          // The remaining is the offset in the outbuffer...
          bytesUncompressedWrittenTotal = bytesWrittenInDecompressPass;

        } while( bytesAvailForUncompression > 0 && !endOfData );

        decompressed = m_decompressionBuffer;
        remaining = 0; // All decompressed data has been decompressed.
        // The output length is the buffer size minus the space the decoder left unused, so a
        // 40-byte buffer with 12 bytes free yields 28.
        decompressedLength = m_decompressionBuffer.Length - ( int )bytesAvailInUncomp;
      }
      catch( CompressionException )
      {
        throw;
      }
      catch( Exception e )
      {
        // ExceptionFilter counts TargetInvocationException as public, so the wrapped reflection
        // failures above pass through unchanged. Any other non-public error becomes a
        // CompressionInternalException.
        if( ExceptionFilter.IsPublicException( e ) )
          throw;

        throw new CompressionInternalException( e );
      }

      return decompressedLength;
    }


    private object m_ppmdDecoder;
    private static Type m_ppmdDecoderType;

    private byte[] m_decompressionBuffer;
  }
}
