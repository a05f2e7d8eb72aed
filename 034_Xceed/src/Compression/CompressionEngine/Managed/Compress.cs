using System;

namespace Xceed.Compression.CompressionEngine.Managed
{
	/// <summary>
	/// Writes one compressed block, and the stream header and trailer, into s.zbits as a big-endian
	/// bit stream.
	/// </summary>
	internal class Compress
	{
		//---------------------------------------------*/
		//--- Bit stream I/O                        ---*/
		//---------------------------------------------*/

		internal static void BZ2_bsInitWrite( ref BZLib.EState s )
		{
			s.bsLive = 0;
			s.bsBuff = 0;
		}

		//---------------------------------------------------*/

		internal static void bsFinishWrite( ref BZLib.EState s )
		{
			// Flushes the last partial byte as well; its low bits are zero because bsBuff was
			// shifted left.
			while ( s.bsLive > 0 ) 
			{
				s.zbits.WriteByte( s.zbits_index + s.numZ, ( byte )( s.bsBuff >> 24 ) );
				s.numZ++;

				s.bsBuff <<= 8;
				s.bsLive -= 8;
			}
		}

		//---------------------------------------------------*/

		private static void bsNEEDW( int nz, ref BZLib.EState s )
		{
			// Emits whole bytes until fewer than 8 bits are pending, so that up to 24 more bits
			// fit in the 32-bit buffer.
			while ( s.bsLive >= 8 ) 
			{
				s.zbits.WriteByte( s.zbits_index + s.numZ, ( byte )( s.bsBuff >> 24 ) );
				s.numZ++;

				s.bsBuff <<= 8;
				s.bsLive -= 8;
			}
		}

		//---------------------------------------------------*/

		private static void BZ_FINALISE_CRC( ref UInt32 crcVar )
		{
			// The block CRC is kept inverted while it accumulates; inverting it here gives the
			// final value.
			crcVar = ~( crcVar );
		}

		//---------------------------------------------------*/

		internal static void bsW( ref BZLib.EState s, int n, UInt32 v )
		{
			// Pending bits sit left-aligned in bsBuff. For example, with bsLive 3 and n 5, v is
			// shifted left by 24 so that it lands just below the 3 live bits.
			bsNEEDW( n, ref s );
			// v must fit in n bits. Higher bits would be ORed over the bits already pending.
			s.bsBuff |= ( v << ( 32 - s.bsLive - n ) );
			s.bsLive += n;
		}

		//---------------------------------------------------*/

		internal static void bsPutUInt32( ref BZLib.EState s, UInt32 u )
		{
			// Sent most significant byte first, so callers never pass more than 8 bits to bsW at
			// once.
			bsW( ref s, 8, ( u >> 24 ) & 0xff );
			bsW( ref s, 8, ( u >> 16 ) & 0xff );
			bsW( ref s, 8, ( u >> 8 ) & 0xff );
			bsW( ref s, 8,  u & 0xff );
		}

		//---------------------------------------------------*/

		internal static void bsPutUChar( ref BZLib.EState s, byte c )
		{
			bsW( ref s, 8, c );
		}


		//---------------------------------------------*/
		//--- Huffman coding low-level stuff        ---*/
		//---------------------------------------------*/

		internal static void makeMaps_e( ref BZLib.EState s )
		{
			// Gives each byte value that occurs in the block a dense index, in ascending byte
			// order.
			s.nInUse = 0;
			for ( int i = 0; i < 256; i++ )
				if ( s.inUse[ i ] ) 
				{
					s.unseqToSeq[ i ] = ( byte )s.nInUse;
					s.nInUse++;
				}
		}

		//---------------------------------------------*/
		//--- The main MTF coding loop,             ---*/


		internal static void generateMTFValues( ref BZLib.EState s )
		{
			byte[] yy = new Byte[ 256 ];

			// These variables were in EState, but moved here because they were only used for compression
			Int32 j, wr, EOB;

			UInt32[] arr1 = s.arr1;

			DataStreamUInt32 block = s.block;
			DataStreamUInt32 mtfv = s.mtfv;

			makeMaps_e( ref s );
			// Symbols 0 and 1 encode zero runs and MTF positions are shifted up by 1, so EOB is
			// the highest symbol, nInUse+1.
			EOB = s.nInUse + 1;

			for ( int i = 0; i <= EOB; i++ )
				s.mtfFreq[ i ] = 0;

			Int32 nZPend = 0;
			int zPend = 0;
			wr = 0;

			for ( int i = 0; i < s.nInUse; i++ )
				yy[ i ] = ( byte )i;

			for ( int i = 0; i < s.nblock; i++ ) 
			{
				UInt32 ll_i;

				BZLibCommon.AssertD( wr <= i, "generateMTFValues(1)" );

				// arr1 holds the sorted rotation starts. The output byte is the one just before
				// each start, wrapping from position 0 to nblock-1.
				j = ( Int32 )arr1[ i ] - 1;
				if ( j < 0 )
					j += s.nblock;

				ll_i = s.unseqToSeq[ block.ReadByte( j ) ];

				BZLibCommon.AssertD( ll_i < s.nInUse, "generateMTFValues(2a)" );

				// A repeat of the front symbol has MTF position 0. It is only counted here, and
				// the run is coded when it ends.
				if ( yy[ 0 ] == ll_i ) 
				{
					nZPend++;
					continue;
				} 
				else 
				{
					if ( nZPend > 0 ) 
					{
						// Run lengths are written in bijective base 2, least significant digit
						// first: 0 means 1 and 1 means 2. For a run of 5 the output is 0,1, since
						// 1*1 + 1*2 = 5.
						nZPend--;
						while( true )
						{
							if( ( nZPend & 1 ) != 0 )
							{
								mtfv.WriteUInt16( wr, 1 );
								wr++;
								s.mtfFreq[ 1 ]++;
							}
							else
							{
								mtfv.WriteUInt16( wr, 0 );
								wr++;
								s.mtfFreq[ 0 ]++;
							}

							if( nZPend < 2 )
								break;
							nZPend = ( nZPend - 2 ) / 2;
						}


						nZPend = 0;
					}

					Byte rtmp;
					Byte rtmp2;
					Byte rll_i;
					rtmp = yy[ 1 ];
					yy[ 1 ] = yy[ 0 ];
					j = 1;
					rll_i = ( byte )ll_i;

					// Shifts the list right until ll_i is found, then moves it to the front. ll_i
					// is known to be in yy, so the loop ends.
					while ( rll_i != rtmp ) 
					{
						j++;
						rtmp2 = rtmp;
						rtmp = yy[ j ];
						yy[ j ] = rtmp2;
					}
					yy[ 0 ] = rtmp;
					zPend = j;
					// Position j is sent as j+1 because symbols 0 and 1 are taken by zero runs.
					mtfv.WriteUInt16( wr, ( UInt16 )( zPend + 1 ) );
					wr++;
					s.mtfFreq[ zPend + 1 ]++;
				} // else of if(yy[0]==(char)ll_i){...}
			} // for(i=0; i<s.nblock; i++)

			// A run still pending at the end of the block must be flushed before EOB.
			if ( nZPend > 0 ) 
			{
				nZPend--;
				while ( true )
				{
					if( ( nZPend & 1 ) != 0 )
					{
						mtfv.WriteUInt16( wr, 1 );
						wr++;
						s.mtfFreq[ 1 ]++;
					}
					else
					{
						mtfv.WriteUInt16( wr, 0 );
						wr++;
						s.mtfFreq[ 0 ]++;
					}

					if( nZPend < 2 )
						break;
					nZPend = ( nZPend - 2 ) / 2;
				}

				nZPend = 0;
			}

			mtfv.WriteUInt16( wr, ( ushort )EOB );
			wr++;
			s.mtfFreq[ EOB ]++;

			s.nMTF = wr;
		}

		#region byte, short & int variables
		private const Int32 BZ_LESSER_ICOST = 0;
		private const Int32 BZ_GREATER_ICOST = 15;
		#endregion

		internal static void sendMTFValues( ref BZLib.EState s )
		{
			// When calculating the costs of generating the table (first 4 loops),
			// there are 16 symbols (each doing additions into the same index).
			// By using shorts, the first 4 loops take less CPU time.
			UInt16[] cost = new UInt16[ 6 ];
			Int32[] fave = new Int32[ 6 ];

			Int32 i, j, t, u, v, ge;
			Int32 gs, nBytes;
			Int32 minLen, maxLen;

			DataStream mtfv = s.mtfv;

			if ( s.verbosity >= 3 )
				BZLibCommon.VPrintf( "      {0} in block, {1} after MTF & 1-2 coding, {2}+2 syms in use\n", s.nblock, s.nMTF, s.nInUse );

			Int32 alphaSize = ( s.nInUse + 2 );

			// Every entry starts at cost 15 so symbols outside a table's initial range look
			// expensive to it.
			for ( t = 0; t < 6; t++ )
				for ( v = 0; v < alphaSize; v++ )
					s.len[ t ][ v ] = BZ_GREATER_ICOST;

			/*--- Decide how many coding tables to use ---*/
			BZLibCommon.AssertH( s.nMTF > 0, 3001 );

			Int32 nGroups;
			// Short blocks get fewer tables, since each table costs header bits to transmit.
			if ( s.nMTF < 200 )
				nGroups = 2;
			else if ( s.nMTF < 600 )
				nGroups = 3;
			else if ( s.nMTF < 1200 )
				nGroups = 4;
			else if ( s.nMTF < 2400 )
				nGroups = 5;
			else
				nGroups = 6; // equals to BZ_N_GROUPS

			Int32 nPart = nGroups;
			Int32 remF = s.nMTF;
			gs = 0;
			while ( nPart > 0 ) 
			{
				Int32 tFreq = remF / nPart;
				ge = gs - 1;
				Int32 aFreq = 0;
				// Each table's initial range covers roughly an equal share of the remaining symbol
				// frequency.
				while ( ( aFreq < tFreq ) && ( ge < alphaSize - 1 ) ) 
				{
					ge++;
					aFreq += s.mtfFreq[ ge ];
				}

				// On alternate middle ranges the last symbol is given back to the next range, so
				// the boundaries do not all fall the same way.
				if ( ge > gs && nPart != nGroups && nPart != 1 && ( ( nGroups - nPart ) % 2 == 1 ) ) 
				{
					aFreq -= s.mtfFreq[ ge ];
					ge--;
				}

				if ( s.verbosity >= 3 )
					BZLibCommon.VPrintf( "      initial group {0}, [{1} .. {2}], has {3} syms ({4:f})\n",
						nPart, gs, ge, aFreq, ( 100.0 * ( float )aFreq / ( float )s.nMTF ) );

				for ( v = 0; v < alphaSize; v++ )
					if ( v >= gs && v <= ge )
						s.len[ nPart - 1 ][ v ] = 0;
					else
						s.len[ nPart - 1 ][ v ] = BZ_GREATER_ICOST;

				nPart--;
				gs = ge + 1;
				remF -= aFreq;
			}

			Int32 nSelectors = 0;
			for ( Int32 iter = 0; iter < 4; iter++ )
			{
				for ( t = 0; t < nGroups; t++ )
					fave[ t ] = 0;

				for ( t = 0; t < nGroups; t++ )
					for ( v = 0; v < alphaSize; v++ )
						s.rfreq[ t ][ v ] = 0;

				if ( nGroups == 6 )
				{
					for ( v = 0; v < alphaSize; ++v )
					{
						// Packs two tables' 16-bit lengths into one UInt32 so one addition sums
						// both. Over 50 symbols at most 50*20 = 1000 fits in 16 bits, so one half
						// never carries into the other.
						s.len_pack[ v ][ 0 ] = ( ( UInt32 )( s.len[ 1 ][ v ] ) << 16 ) | ( ( UInt32 )( s.len[ 0 ][ v ] ) );
						s.len_pack[ v ][ 1 ] = ( ( UInt32 )( s.len[ 3 ][ v ] ) << 16 ) | ( ( UInt32 )( s.len[ 2 ][ v ] ) );
						s.len_pack[ v ][ 2 ] = ( ( UInt32 )( s.len[ 5 ][ v ] ) << 16 ) | ( ( UInt32 )( s.len[ 4 ][ v ] ) );
					}
				}

				nSelectors = 0;
				Int32 totc = 0;

				gs = 0;
				while ( gs < s.nMTF ) 
				{
					/*--- Set group start & end marks. --*/
					ge = gs + 50 - 1;
					if ( ge >= s.nMTF ) 
						ge = s.nMTF - 1;

					//------------------

					/*
					   Calculate the cost of this group as coded
					   by each of the coding tables.
					*/

					for ( t = 0; t < nGroups; t++ )
						cost[ t ] = 0;

					// The packed fast path applies only to full 50-symbol groups with 6 tables.
					// Every other group takes the general loop.
					if ( nGroups == 6 && ( 50 == ( ge - gs + 1 ) ) ) 
					{
						// 32 bit ints are a lot faster when doing arithmetic, so we 
						// use uints here to speed things up

						// Each uint holds 2 shorts
						UInt32 cost01, cost23, cost45;

						UInt32 tCost;
						
						cost01 = cost23 = cost45 = 0;
						for ( u = 0; u < 50; ++u ) 
						{
							Int32 icv = mtfv.ReadUInt16( gs + u );

							// nextSym can have the values from 0 - 257
							// therefore to get the values of each half non-overlapping
							// the values must be in the upper-bounds of a short.
						
							// Convert the values into the one place where we will get both len values adding them together,
							// this way we increase the number of operations but decrease the number of convertions/reads
							// these tmp variables are used to avoid re running the masking operations done with the &

							tCost = s.len_pack[ icv ][ 0 ];
							cost01 += tCost;
							tCost = s.len_pack[ icv ][ 1 ];
							cost23 += tCost;
							tCost = s.len_pack[ icv ][ 2 ];
							cost45 += tCost;
						}

						// Recreate the short variables and put them into the cost[] array
						cost[ 0 ] = ( UInt16 )( cost01 & 0x0000FFFF );
						cost[ 1 ] = ( UInt16 )( cost01 >> 16 );
						cost[ 2 ] = ( UInt16 )( cost23 & 0x0000FFFF );
						cost[ 3 ] = ( UInt16 )( cost23 >> 16 );
						cost[ 4 ] = ( UInt16 )( cost45 & 0x0000FFFF );
						cost[ 5 ] = ( UInt16 )( cost45 >> 16 );
					} 
					else 
					{
						for ( i = gs; i <= ge; i++ ) 
						{
							UInt16 icv = mtfv.ReadUInt16( i );
							for ( t = 0; t < nGroups; t++ )
								cost[ t ] += ( UInt16 )s.len[ t ][ icv ];
						}
					}
					//------------------

					/*
					  Find the coding table which is best for this group,
					  and record its identity in the selector table.
					*/
					Int32 bc = 999999999;
					Int32 bt = -1;
					// Strict < keeps the lowest-numbered table when costs tie.
					for ( t = 0; t < nGroups; t++ )
						if ( cost[ t ] < bc ) 
						{
							bc = cost[ t ];
							bt = t;
						}

					totc += bc;
					fave[ bt ]++;
					s.selector[ nSelectors ] = ( byte )bt;
					nSelectors++;

					/*
					  Increment the symbol frequencies for the selected table.
					*/

					if ( nGroups == 6 && ( 50 == ( ge - gs + 1 ) ) ) 
					{
						for ( i = 0; i < 50; i++ )
							s.rfreq[ bt ][ mtfv.ReadUInt16( gs + i ) ]++;
					} 
					else 
					{
						for ( i = gs; i <= ge; i++ )
							s.rfreq[ bt ][ mtfv.ReadUInt16( i ) ]++;
					}

					gs = ge + 1;
				} // while ( gs < s.nMTF )

				if ( s.verbosity >= 3 ) 
				{
					BZLibCommon.VPrintf( "      pass {0}: size is {1}, grp uses are ", iter + 1, totc / 8 );
					for ( t = 0; t < nGroups; t++ )
						BZLibCommon.VPrintf( "{0} ", fave[ t ] );
					BZLibCommon.VPrintf( "\n" );
				}

				/*
				  Recompute the tables based on the accumulated frequencies.
				*/
				for ( t = 0; t < nGroups; t++ )
				{
					// Each pass rebuilds the lengths from the symbols the groups chose, with a
					// maximum code length of 20.
					s.huffmanTable.BZ2_hbMakeCodeLengths( ref s.len, ref s.rfreq, alphaSize, 20, t );
				}
			} // for (iter = 0; iter < BZ_N_ITERS; iter++)

			BZLibCommon.AssertH( nGroups < 8, 3002 );
			BZLibCommon.AssertH( nSelectors < 32768 && nSelectors <= ( 2 + ( 900000 / 50 ) ), 3003 );

			byte[] pos = new Byte[ 6 ];

			for ( i = 0; i < nGroups; i++ )
				pos[ i ] = ( byte )i;

			// Selectors are sent as MTF positions over the table numbers, so repeated choices cost
			// one bit each.
			for ( i = 0; i < nSelectors; i++ ) 
			{
				byte ll_i = s.selector[ i ];
				j = 0;
				Byte tmp2;
				Byte tmp = pos[ j ];
				while ( ll_i != tmp ) 
				{
					j++;
					tmp2 = tmp;
					tmp = pos[ j ];
					pos[ j ] = tmp2;
				}
				pos[ 0 ] = tmp;
				s.selectorMtf[ i ] = ( byte )j;
			}

			/*--- Assign actual codes for the tables. --*/

			for ( t = 0; t < nGroups; t++ ) 
			{
				minLen = 32;
				maxLen = 0;
				for ( i = 0; i < alphaSize; i++ ) 
				{
					if ( s.len[ t ][ i ] > maxLen )
						maxLen = s.len[ t ][ i ];
					if ( s.len[ t ][ i ] < minLen )
						minLen = s.len[ t ][ i ];
				}

				BZLibCommon.AssertH( maxLen <= 20, 3004 );
				BZLibCommon.AssertH( minLen >= 1, 3005 );

				Huffman.BZ2_hbAssignCodes( ref s.code, ref s.len, minLen, maxLen, alphaSize, t );
			}

			/* Transmit the mapping table. */
			bool[] inUse16 = new Boolean[ 16 ];
			// The 256-entry in-use map is sent as 16 flags, each for a block of 16 bytes. A
			// block's 16 detail bits are sent only when its flag is set.
			for ( i = 0; i < 16; i++ ) 
			{
				inUse16[ i ] = false;
				for ( j = 0; j < 16; j++ )
					if ( s.inUse[ i * 16 + j ] )
						inUse16[ i ] = true;
			}

			nBytes = s.numZ;
			for ( i = 0; i < 16; i++ )
				if ( inUse16[ i ] )
					bsW( ref s, 1, 1 );
				else
					bsW( ref s, 1, 0 );

			for ( i = 0; i < 16; i++ )
				if ( inUse16[ i ] )
					for ( j = 0; j < 16; j++ )
						if ( s.inUse[ i * 16 + j ] )
							bsW( ref s, 1, 1 );
						else
							bsW( ref s, 1, 0 );

			if ( s.verbosity >= 3 )
				BZLibCommon.VPrintf( "      bytes: mapping {0}, ", s.numZ - nBytes );

			/* Now the selectors. */
			nBytes = s.numZ;
			bsW( ref s, 3, (UInt32)nGroups );
			bsW( ref s, 15, (UInt32)nSelectors );
			for ( i = 0; i < nSelectors; i++ ) 
			{
				// Each selector is written in unary: j one-bits and then a zero.
				for ( j = 0; j < s.selectorMtf[ i ]; j++ )
					bsW( ref s, 1, 1 );
				bsW( ref s, 1, 0 );
			}

			if ( s.verbosity >= 3 )
				BZLibCommon.VPrintf( "selectors {0}, ", s.numZ - nBytes );

			/* Now the coding tables. */
			nBytes = s.numZ;

			for ( t = 0; t < nGroups; t++ )
			{
				// Lengths are delta-coded from a 5-bit start. 10 means +1, 11 means -1, and 0 ends
				// a symbol. Going from 5 to 7 writes 10 10 0.
				Int32 curr = s.len[ t ][ 0 ];
				bsW( ref s, 5, ( UInt32 )curr );
				for ( i = 0; i < alphaSize; i++ ) 
				{
					while ( curr < s.len[ t ][ i ] ) 
					{
						bsW( ref s, 2, 2 );
						curr++; /* 10 */
					}
					while ( curr > s.len[ t ][ i ] ) 
					{
						bsW( ref s, 2, 3 );
						curr--; /* 11 */
					}
					bsW( ref s, 1, 0 );
				}
			}
			if ( s.verbosity >= 3 )
				BZLibCommon.VPrintf( "code lengths {0}, ", s.numZ - nBytes );

			/* And finally, the block data proper */

			nBytes = s.numZ;
			Int32 selCtr = 0;
			UInt16 mtfvi;
			gs = 0;
			while ( gs < s.nMTF ) 
			{
				/*--- Set group start & end marks. --*/
				ge = gs + 50 - 1;
				if ( ge >= s.nMTF ) 
					ge = s.nMTF - 1;
				// Must stay in step with the selectors chosen above, one per 50-symbol group.
				BZLibCommon.AssertH( ( UInt32 )s.selector[ selCtr ] < nGroups, 3006 );

				Int32 idx1, idx2;

				if ( nGroups == 6 && ( 50 == ( ge - gs + 1 ) ) ) 
				{
					// Both offsets stay 0, so this path codes the same symbols as the general one.
					idx1 = idx2 = 0;

					for ( i = 0; i < 50; i++ ) 
					{
						mtfvi = mtfv.ReadUInt16( gs + i );
						bsW( ref s, s.len[ s.selector[ selCtr ] ][ mtfvi + idx1 ], 
						           ( UInt32 )s.code[ s.selector[ selCtr ] ][ mtfvi + idx2 ] );
					}
				} 
				else 
				{
					for ( i = gs; i <= ge; i++ ) 
					{
						mtfvi = mtfv.ReadUInt16( i );
						bsW( ref s, s.len[ s.selector[ selCtr ] ][ mtfvi ], 
						           ( UInt32 )s.code[ s.selector[ selCtr ] ][ mtfvi ] );
					}
				}
				gs = ge + 1;
				selCtr++;
			}
			BZLibCommon.AssertH( selCtr == nSelectors, 3007 );

			if ( s.verbosity >= 3 )
				BZLibCommon.VPrintf( "codes {0}\n", s.numZ - nBytes );
		}

		//---------------------------------------------------*/
		internal static void BZ2_compressBlock( ref BZLib.EState s, Boolean is_last_block )
		{
			if ( s.nblock > 0 ) 
			{
				BZ_FINALISE_CRC( ref s.blockCRC );

				// Rotates the combined CRC left by 1 and then XORs in the block CRC.
				s.combinedCRC = ( s.combinedCRC << 1 ) | ( s.combinedCRC >> 31 );
				s.combinedCRC ^= s.blockCRC;
				// Later blocks restart at the start of the output area, so the caller must already
				// have taken the previous block's bytes.
				if ( s.blockNo > 1 )
					s.numZ = 0;

				if ( s.verbosity >= 2 )
					BZLibCommon.VPrintf( "    block {0}: crc = 0x{1:x}, combined CRC = 0x{2:x}, size = {3}\n",
										 s.blockNo, s.blockCRC, s.combinedCRC, s.nblock );

				BlockSort.BZ2_blockSort( ref s );
			}

			// Compressed bytes are written after the block's nblock input bytes in the shared
			// buffer.
			s.zbits_index = s.nblock;

			/*-- If this is the first block, create the stream header. --*/
			if ( s.blockNo == 1 ) 
			{
				BZ2_bsInitWrite( ref s );
				if ( s.bSmallSig == 0 ) 
				{
					bsPutUChar( ref s, 66 ); 					//B
					bsPutUChar( ref s, 90 );						//Z
					bsPutUChar( ref s, 104 ); 					//h
				}
				// The digit '1' to '9' gives the block size in units of 100k.
				bsPutUChar( ref s, ( byte )( 48 + s.blockSize100k ) );		//blocksize, 0-9
			}

			if ( s.nblock > 0 ) 
			{
				// 0x31 41 59 26 53 59 is the standard bzip2 block magic. bSmallSig drops all of it
				// except the first byte.
				bsPutUChar( ref s, 49 );							// 1
				if ( s.bSmallSig == 0 ) 
				{
					bsPutUChar( ref s, 65 );						// A
					bsPutUChar( ref s, 89 );						// Y
					bsPutUChar( ref s, 38 );						// &
					bsPutUChar( ref s, ( byte )'S' );
					bsPutUChar( ref s, ( byte )'Y' );
					bsPutUInt32( ref s, s.blockCRC );    // 32 bits for the crc
				}

				/*-- Now the origPtr. --*/
				bsW( ref s, 1, 0 );
				bsW( ref s, 24, ( UInt32 )s.origPtr );  // 24-bit pointer

				generateMTFValues( ref s );
				sendMTFValues( ref s );
			}

			/*-- If this is the last block, add the stream trailer. --*/
			if ( is_last_block ) 
			{
				// 0x17 72 45 38 50 90 is the end-of-stream magic, followed by the combined CRC.
				bsPutUChar( ref s, 23 );
				if ( s.bSmallSig == 0 ) 
				{
					bsPutUChar( ref s, 114 );				// r
					bsPutUChar( ref s, 69 );				// E
					bsPutUChar( ref s, 56 );				// 8
					bsPutUChar( ref s, 80 );				// P
					bsPutUChar( ref s, 144 );
					bsPutUInt32( ref s, s.combinedCRC );
					if ( s.verbosity >= 2 )
						BZLibCommon.VPrintf( "    final combined CRC = 0x{0:x}\n   ", s.combinedCRC );
				}
				bsFinishWrite( ref s );
			}
		}
	}
}
