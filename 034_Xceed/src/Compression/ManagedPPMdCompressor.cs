using System;
using System.Reflection;
using Xceed.Utils.Exceptions;


namespace Xceed.Compression
{
  /// <summary>
  /// Compresses through a PPMd encoder that is created by reflection from a separately supplied
  /// assembly, so this file has no compile-time reference to it.
  /// </summary>
  internal class ManagedPPMdCompressor : Compressor
  {
    public const byte DEFAULT_MAX_ORDER = 16;
    public const byte DEFAULT_SUB_ALLOCATOR_SIZE = 64;
    public const int DEFAULT_MR_METHOD = 0;

    public ManagedPPMdCompressor( Assembly ppmdAssembly )
      : this( DEFAULT_MAX_ORDER, DEFAULT_SUB_ALLOCATOR_SIZE, DEFAULT_MR_METHOD, ppmdAssembly )
    {
    }

    public ManagedPPMdCompressor( int maxOrder, int subAllocatorSize, int method, Assembly ppmdAssembly )
    {
      // The licence check runs before the assembly is touched, so an unlicensed caller fails
      // without the encoder ever being created.
      Licenser.VerifyLicense( FeatureID.PPMd );

      // We need to load the type we want to instanciate
      try
      {
        // The resolved type is cached in a static field, so the first assembly passed in decides
        // the type for every later instance.
        if( ManagedPPMdCompressor.m_ppmdEncoderType == null )
          // Get the type we want to instanciate
          ManagedPPMdCompressor.m_ppmdEncoderType = ppmdAssembly.GetType( "Xceed.Compression.PPMd.PPMdEncoder" );

        // Instantiate an object on the type we want to instanciate
        this.m_ppmdEncoder = Activator.CreateInstance( ManagedPPMdCompressor.m_ppmdEncoderType );
      }
      catch( Exception e )
      {
        // Any failure to resolve or create the encoder, including a null assembly or a type not
        // found, surfaces as this one exception, which ExceptionFilter lets through as public.
        throw new TargetInvocationException( "Xceed.Compression.PPMd.dll must be referenced as Copy Local in order to use PPMd CompressionMethod", e );
      }

      // The range checks run only after the encoder object has been created, so a bad argument
      // still costs an instantiation.
      if( method < 0 || method > 2 )
      {
        throw new ArgumentOutOfRangeException( "method", "Method of model restoration must be between 0 and 2 inclusively" );
      }

      if( maxOrder < 2 || maxOrder > 16 )
      {
        throw new ArgumentException( "Maximum model order must be between 2 and 16 inclusively", "maxOrder" );
      }

      if( subAllocatorSize < 2 || subAllocatorSize > 256 )
      {
        throw new ArgumentException( "SubAllocator size must be between 2 and 256 inclusively", "subAllocatorSize" );
      }

      // The encoder receives its arguments as uint, in the order maxOrder, method,
      // subAllocatorSize, which differs from this method's parameter order.
      this.Initialize( maxOrder, subAllocatorSize, method );
    }

    public void Initialize( int maxOrder, int subAllocatorSize, int method )
    {
      try
      {
        // Calling InitializeEncoder Method
        object[] InitializeEncoder_args = new object[]{ ( uint )maxOrder, ( uint )method, ( uint )subAllocatorSize };

        // Binding is by name and argument types only, so a changed signature in the add-on
        // assembly shows up only at run time, wrapped below.
        m_ppmdEncoderType.InvokeMember( "InitializeEncoder",
          BindingFlags.InvokeMethod,
          null,
          m_ppmdEncoder, InitializeEncoder_args );
      }
      catch( Exception e )
      {
        throw new TargetInvocationException( "Error while calling InitializeEncoder method", e );
      }
    }

    /// <summary>
    /// Returns the number of valid bytes at the start of the compressed array; that array is the
    /// instance's reusable buffer, so it may be longer than the count and is overwritten by the
    /// next call.
    /// </summary>
    public override int Compress( byte[] buffer, int offset, int count, bool endOfData, out byte[] compressed )
    {
      // We check that the input arguments are valid.
      if( buffer == null )
      {
        throw new ArgumentNullException( "buffer", "The buffer parameter cannot be null." );
      }

      if( offset < 0 )
      {
        // Only negative offsets are rejected here, whatever the message says.
        ThrowException.ThrowArgumentOutOfRangeException( "offset", offset,
          "The offset parameter must be zero." );
      }

      if( count < 0 )
      {
        ThrowException.ThrowArgumentOutOfRangeException( "count", count,
          "The count parameter cannot be less than zero." );
      }

      // Written as a subtraction so that offset plus count cannot overflow int.
      if( count > buffer.Length - offset )
      {
        ThrowException.ThrowArgumentOutOfRangeException( "count", count,
          "The count parameter exceeds the buffer's remaining length after offset." );
      }

      try
      {
        int byteCompressedSize = 0;

        // If the PPMdEncoder has already been flushed (a prior call was made
        // with a count of zero), just return.
        if( count == 0 && this.m_flushCalled && !endOfData )
        {
          compressed = new byte[ 0 ];
          return 0;
        }

        uint decompressedBytesLeft;
        uint decompressedOffset;
        byte[] outBuffer;
        uint remainingOutBuffer, remainingOffset;
        uint remaining = 0;

        if( count > 0 )
        {
          // To fix overflow problem with PPMd
          byteCompressedSize = ( int )( count + ( count / 9 ) ) + 12;
          decompressedBytesLeft = ( uint )count;
        }
        else
        {
          // When we receive a buffer with a 0 length, we know that it is used to
          // flush the content of the PPMd library. To get the ending stream and not
          // an exception, we go here

          byteCompressedSize = 65536;
          decompressedBytesLeft = 0;
        }

        decompressedOffset = ( uint )offset;

        // We create a chunk that will receive the data encoded by the PPMd Encoder
        if( m_compressionBuffer == null || m_compressionBuffer.Length < byteCompressedSize )
        {
          m_compressionBuffer = new byte[ byteCompressedSize ];
        }
        else
        {
          // The cached buffer is reused when it is large enough, and its full length becomes the
          // capacity offered to the encoder.
          byteCompressedSize = m_compressionBuffer.Length;
        }

        m_flushCalled = false;
        if( count == 0 )
        {
          m_flushCalled = true;
        }

        decompressedOffset = ( uint )offset;

        // The output buffer may be too small, thus the while loop
        do
        {
          outBuffer = m_compressionBuffer;
          remainingOffset = remaining;
          // Each pass offers the space after the bytes already written, so the output accumulates
          // in one buffer.
          remainingOutBuffer = ( uint )( byteCompressedSize - remaining );

          // Calling EncodeStream Method
          object[] EncodeStream_args = { buffer, decompressedBytesLeft, decompressedOffset, 
            										outBuffer, remainingOutBuffer, remainingOffset, 
              									endOfData ? 1 : 0};

          // Since EncodeStream has to modify the actual var, we need to remember what were those var
          System.Reflection.ParameterModifier[] modifiers = new ParameterModifier[ EncodeStream_args.Length ];
          System.Reflection.ParameterModifier modifier = new ParameterModifier( 1 );
          modifier[ 0 ] = true;
          // Only the input-left count (index 1) and output-space count (index 4) are marked
          // by-ref; the encoder writes those back into the argument array.
          modifiers[ 1 ] = modifier;
          modifiers[ 4 ] = modifier;

          try
          {
            m_ppmdEncoderType.InvokeMember( "EncodeStream",
              BindingFlags.InvokeMethod,
              null,
              m_ppmdEncoder, EncodeStream_args, modifiers, null, null );

            decompressedBytesLeft = ( uint )EncodeStream_args[ 1 ];
            remainingOutBuffer = ( uint )EncodeStream_args[ 4 ];
          }
          catch( Exception e )
          {
            throw new TargetInvocationException( "Error while calling EncodeStream method", e );
          }

          // With endOfData the encoder is uninitialized only on the last pass of the loop, once
          // all input has been consumed.
          if( endOfData && decompressedBytesLeft == 0 )
          {
            // Try to free memory associated for the encoder
            try
            {
              // Calling UnInitializeEncoder Method
              object[] UnInitializeEncoder_args = new object[]{ };

              m_ppmdEncoderType.InvokeMember( "UnInitializeEncoder",
                BindingFlags.InvokeMethod,
                null,
                m_ppmdEncoder, UnInitializeEncoder_args, null, null, null );

            }
            catch( Exception e )
            {
              throw new TargetInvocationException( "Error while calling UnInitializeEncoder method", e );
            }
          }

          // Update our offset
          remaining = ( uint )( outBuffer.Length - remainingOutBuffer );
          // Find out if we need to enlarge our data buffer

          if( remainingOutBuffer == 0 && decompressedBytesLeft != 0 )
          {
            byteCompressedSize += 65536;
            if( m_compressionBuffer.Length < byteCompressedSize )
            {
              byte[] tmpBuffer = new byte[ byteCompressedSize ];
              m_compressionBuffer.CopyTo( tmpBuffer, 0 );
              m_compressionBuffer = tmpBuffer;
              tmpBuffer = null;
            }
          }

          // We find out where we are in the buffer that was given to us by the caller...
          // This value is getting larger each time we go in this loop until everything has been compressed..
          decompressedOffset = ( uint )offset + ( uint )count - decompressedBytesLeft;
        }
        while( decompressedBytesLeft != 0 );

        // We output our buffer to the caller
        compressed = outBuffer;

        // And we output the number of compressed bytes held in that buffer
        return ( int )( ( long )outBuffer.Length - remainingOutBuffer );
      }
      catch( CompressionException )
      {
        throw;
      }
      catch( Exception e )
      {
        if( ExceptionFilter.IsPublicException( e ) )
          throw;

        throw new CompressionInternalException( e );
      }
    }

    private byte[] m_compressionBuffer;
    private bool m_flushCalled;

    private object m_ppmdEncoder;
    private static Type m_ppmdEncoderType;
  }
}
