/*
 * Gives a single indexed interface for reading and writing bytes, 16-bit values and 32-bit values
 * over a byte, UInt16 or UInt32 array. Each subclass keeps the caller's array and works on it in
 * place. The compressor reads block bytes through this interface and stores MTF values in the same
 * way. DataStreamByte stores wider values big-endian. The UInt16 and UInt32 streams place lower
 * indexes in the lower bits of each element.
 */
using System;

namespace Xceed.Compression.CompressionEngine.Managed
{
	/// <summary>
	/// Indexes count units of the requested width, not bytes. In every subclass, ReadUInt16(3)
	/// addresses the fourth 16-bit slot of the storage.
	/// </summary>
	internal abstract class DataStream
	{
		public abstract Byte ReadByte( Int32 iIndex );

		public abstract UInt16 ReadUInt16( Int32 iIndex );

		public abstract UInt32 ReadUInt32( Int32 iIndex );

		public abstract void WriteByte( Int32 iIndex, Byte valueByte );

		public abstract void WriteUInt16( Int32 iIndex, UInt16 valueUInt16 );

		public abstract void WriteUInt32( Int32 iIndex, UInt32 valueUInt32 );
	}

	internal class DataStreamByte : DataStream
	{
		/// <summary>
		/// This is the caller's array itself, not a copy. Writes through the stream are visible to
		/// every holder of that array.
		/// </summary>
		private Byte[] m_streamData;

		public DataStreamByte( ref Byte [] array )
		{
			m_streamData = array;
		}

		#region DataStream Members

		public override Byte ReadByte( Int32 iIndex )
		{
			Byte retVal = m_streamData[ iIndex ];
			return retVal;
		}

		public override UInt16 ReadUInt16( Int32 iIndex )
		{
			iIndex <<= 1;
			// The byte at the lower offset is the high half. For example, bytes 0x12 and 0x34 at
			// offsets 6 and 7 give ReadUInt16(3) = 0x1234.
			UInt16 retVal = ( UInt16 )( m_streamData[ iIndex + 1 ] | ( m_streamData[ iIndex ] << 8 ) );
			return retVal;	
		}

		public override UInt32 ReadUInt32( Int32 iIndex )
		{
			iIndex <<= 2;
			UInt32 retVal = ( UInt32 )( m_streamData[ iIndex + 3 ] | ( m_streamData[ iIndex + 2 ] << 8 )
				| ( m_streamData[ iIndex + 1 ] << 16 ) | ( m_streamData[ iIndex ] << 24 ) );
			return retVal;
		}

		public override void WriteByte( Int32 iIndex, Byte valueByte)
		{
			m_streamData[ iIndex ] = valueByte;
		}

		public override void WriteUInt16( Int32 iIndex, UInt16 valueUInt16)
		{
			iIndex <<= 1;
			// Writes the same big-endian layout that ReadUInt16 expects, so a read at the same
			// index returns the written value.
			m_streamData[ iIndex + 1 ] = ( Byte )( valueUInt16 & 0xFF );
			m_streamData[ iIndex ] = ( Byte )( ( valueUInt16 >> 8 ) & 0xFF );
		}

		public override void WriteUInt32( Int32 iIndex, UInt32 valueUInt32 )
		{
			iIndex <<= 2;
			m_streamData[ iIndex + 3 ] = ( Byte )( valueUInt32 & 0xFF );
			m_streamData[ iIndex + 2 ] = ( Byte )( ( valueUInt32 >> 8 ) & 0xFF );
			m_streamData[ iIndex + 1 ] = ( Byte )( ( valueUInt32 >> 16 ) & 0xFF );
			m_streamData[ iIndex ] = ( Byte )( ( valueUInt32 >> 24 ) & 0xFF );
		}
		#endregion
	}

	internal class DataStreamUInt16 : DataStream
	{
		private UInt16[] m_streamData;

		public DataStreamUInt16( ref UInt16 [] array )
		{
			m_streamData = array;
		}

		#region DataStream Members
		/// <summary>
		/// Read and Write behave like ReadUInt16 and WriteUInt16. They can be reached only through
		/// a DataStreamUInt16 reference.
		/// </summary>
		public UInt16 Read( Int32 iIndex )
		{
			UInt16 retVal = m_streamData[ iIndex ];
			return retVal;
		}

		public override Byte ReadByte( Int32 iIndex )
		{
			// Byte i is stored in element i/2: an even i is the low byte and an odd i is the high
			// byte. For example, element 0x1234 gives ReadByte(0) = 0x34 and ReadByte(1) = 0x12.
			Int32 iElement = iIndex / 2;
			Byte retVal = ( Byte )( ( (iIndex % 2) == 0 ) ? ( m_streamData[ iElement ] & 0xFF ): ( ( m_streamData[ iElement ] >> 8 ) & 0xFF ) );
			return retVal;
		}

		public override UInt16 ReadUInt16( Int32 iIndex )
		{
			return m_streamData[ iIndex ];
		}

		public override UInt32 ReadUInt32( Int32 iIndex )
		{
			// Slot k covers elements 2k and 2k+1.
			iIndex <<= 1;
			// The first UInt16 is the low half, as WriteUInt32 stores it.
			UInt32 retVal = ( UInt32 )( m_streamData[ iIndex ] | ( m_streamData[ iIndex + 1 ] << 16 ) );
			return retVal;
		}

		public void Write( Int32 iIndex, UInt16 valueUInt16)
		{
			m_streamData[ iIndex ] = valueUInt16;
		}

		public override void WriteByte( Int32 iIndex, Byte valueByte)
		{
			Int32 iElement = iIndex / 2;
			// The mask keeps the other byte of the element. 0xFF00 preserves the high byte while
			// the low byte is replaced.
			if( (iIndex % 2) == 0 )
				m_streamData[ iElement ] = ( UInt16 )( ( m_streamData[ iElement ] & 0xFF00 ) | valueByte );
			else
                m_streamData[ iElement ] = ( UInt16 )( ( m_streamData[ iElement ] & 0x00FF ) | ( valueByte << 8 ) );
		}

		public override void WriteUInt16( Int32 iIndex, UInt16 valueUInt16)
		{
			m_streamData[ iIndex ] = valueUInt16;
		}

		public override void WriteUInt32( Int32 iIndex, UInt32 valueUInt32 )
		{
			iIndex <<= 1;
			// Element 2k gets the low half and element 2k+1 gets the high half, which matches
			// ReadUInt32.
			m_streamData[ iIndex + 1 ] = ( UInt16 )( (valueUInt32 >> 16) & 0xFFFF );
			m_streamData[ iIndex ] = ( UInt16 )( valueUInt32 & 0xFFFF );
		}
		#endregion
	}

	internal class DataStreamUInt32 : DataStream
	{
		private UInt32[] m_streamData;

		public DataStreamUInt32( ref UInt32 [] array )
		{
			m_streamData = array;
		}

		#region DataStream Members

		public override Byte ReadByte( Int32 iIndex )
		{
			Byte retVal;
			// iIndex & 3 selects the byte lane and iIndex >> 2 selects the element; lane 0 is the
			// least significant byte. For element 1 holding 0xAABBCCDD, ReadByte(4) = 0xDD and
			// ReadByte(7) = 0xAA.
			switch( iIndex & 3 )
			{
				case 0:
					retVal = ( Byte )( m_streamData[ iIndex >> 2 ] & 0xFF );
					break;
				case 1:
					retVal = ( Byte )( ( m_streamData[ iIndex >> 2 ] >> 8 ) & 0xFF );
					break;
				case 2:
					retVal = ( Byte )( ( m_streamData[ iIndex >> 2 ] >> 16 ) & 0xFF );
					break;
				default:
					retVal = ( Byte )( ( m_streamData[ iIndex >> 2 ] >> 24 ) & 0xFF );
					break;
			}
			return retVal;
		}

		public override UInt16 ReadUInt16( Int32 iIndex )
		{
			UInt16 retVal;
			// An even index reads the low half of element iIndex >> 1 and an odd index reads the
			// high half. The compressor writes MTF values with WriteUInt16 and reads them back
			// through this method, so both methods must use the same half order.
			Int32 temp = iIndex & 1;
			if( temp == 0 )
			{
				retVal = ( UInt16 )( m_streamData[ iIndex >> 1 ] & 0xFFFF );
			}
			else
			{
				retVal = ( UInt16 )( ( m_streamData[ iIndex >> 1 ] >> 16 ) & 0xFFFF );
			}
			return retVal;
		}

		public override UInt32 ReadUInt32( Int32 iIndex )
		{
			return m_streamData[ iIndex ];
		}

		public override void WriteByte( Int32 iIndex, Byte valueByte)
		{
			switch( iIndex & 3 )
			{
				case 0:
					// Each mask clears only the target lane, so the other three bytes of the
					// element are kept.
					m_streamData[ iIndex >> 2 ] = ( m_streamData[ iIndex >> 2 ] & 0xFFFFFF00 ) | ( UInt32 )valueByte;
					break;
				case 1:
					m_streamData[ iIndex >> 2 ] = ( m_streamData[ iIndex >> 2 ] & 0xFFFF00FF ) | ( ( UInt32 )valueByte << 8 );
					break;
				case 2:
					m_streamData[ iIndex >> 2 ] = ( m_streamData[ iIndex >> 2 ] & 0xFF00FFFF ) | ( ( UInt32 )valueByte << 16 );
					break;
				default:
					m_streamData[ iIndex >> 2 ] = ( m_streamData[ iIndex >> 2 ] & 0x00FFFFFF ) | ( ( UInt32 )valueByte << 24 );
					break;
			}
		}

		public override void WriteUInt16( Int32 iIndex, UInt16 valueUInt16)
		{
			Int32 temp = iIndex & 1;
			if( temp == 0 )
			{
				// Uses the same half order as ReadUInt16. 0xFFFF0000 keeps the high half while the
				// low half is replaced.
				m_streamData[ iIndex >> 1 ] = ( m_streamData[ iIndex >> 1 ] & 0xFFFF0000 ) | ( UInt32 )valueUInt16;
			}
			else
			{
				m_streamData[ iIndex >> 1 ] = ( m_streamData[ iIndex >> 1 ] & 0x0000FFFF ) | ( ( UInt32 )valueUInt16 << 16 );
			}
		}

		public override void WriteUInt32( Int32 iIndex, UInt32 valueUInt32 )
		{
			m_streamData[ iIndex ] = valueUInt32;
		}
		#endregion
	}
}
