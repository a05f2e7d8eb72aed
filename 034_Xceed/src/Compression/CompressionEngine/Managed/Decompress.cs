/*
 * Decodes a bzip2 compressed stream incrementally from the input held in a DState, and can pick up
 * again on a later call. BZ2_decompress is a resumable state machine. Every read goes through
 * GET_BITS, which records the current stage in s.state and returns false when input runs out. The
 * method then copies all its locals into the s.save_* fields and returns BZ_OK, so a later call
 * with more input can jump back to that exact read. One call walks the stream header, then one
 * block's header, symbol map, selectors, Huffman code lengths and move-to-front symbols, and stops
 * after building the inverse-transform vector or after reading the end-of-stream trailer.
 * GET_MTF_VAL decodes one Huffman symbol with the table the selectors choose, and makeMaps_d lists
 * the byte values a block uses.
 */
namespace Xceed.Compression.CompressionEngine.Managed 
{
    /// <summary>
    /// Holds only static members; all decoder state lives in the DState passed by reference.
    /// </summary>
    internal class Decompress
    {
        /// <summary>
        /// Runs the decoder from the stage saved in s.state until input runs out, an error is
        /// found, a block is ready for output, or the stream ends. It returns BZ_OK, a
        /// BZ_DATA_ERROR variant, BZ_MEM_ERROR or BZ_STREAM_END. Callers must keep passing the same
        /// DState, because half-built values such as storedBlockCRC or origPtr live in it between
        /// calls.
        /// </summary>
        internal static BZLib.BZReturnValue BZ2_decompress ( ref BZLib.DState s )
        {
            // vars gathers the locals that the helper readers also set, such as retVal and the
            // Huffman decoding registers, and is rebuilt from s.save_* on each call.
            Variables vars = new Variables();
            byte uuu = 0;

            int i, j, off, t, alphaSize, nGroups,
                EOB, mtfv,
                minLen, maxLen,
                nblockMAX, nblock, es, N, curr;
            byte uc;
            // clos names the loop stage being resumed. While it is not None, the loops below
            // replace their freshly reset counters with the saved ones and skip work already done
            // before the save, then clear it.
            BZLib.BZDecompressionState clos = BZLib.BZDecompressionState.None;

            // The reset happens only when starting at the first magic byte, or at the fourth one
            // when bSmallSig is set, so counters from an earlier stream do not carry into a new
            // one.
            if (s.state == BZLib.BZDecompressionState.BZ_X_MAGIC_1 || (s.state == BZLib.BZDecompressionState.BZ_X_MAGIC_4 && s.bSmallSig != 0))
            {
                /*reset all saved local variables*/
                s.save_i = 0; s.save_j = 0; s.save_t = 0;
                s.save_alphaSize = 0; s.save_nGroups = 0;
                s.save_nSelectors = 0; s.save_EOB = 0;
                s.save_groupNo = 0; s.save_groupPos = 0;
                s.save_nextSym = 0; s.save_nblockMAX = 0;
                s.save_nblock = 0; s.save_es = 0; s.save_N = 0;
                s.save_curr = 0; s.save_zt = 0; s.save_zn = 0;
                s.save_zvec = 0; s.save_zj = 0; s.save_gSel = 0;
                s.save_gMinlen = 0; s.save_gLimit = null;
                s.save_gBase = null; s.save_gPerm = null;
            }

            /*restore from the save frame*/
            i = s.save_i;
            j = s.save_j;
            t = s.save_t;
            alphaSize = s.save_alphaSize;
            nGroups = s.save_nGroups;
            vars.nSelectors = s.save_nSelectors;
            EOB = s.save_EOB;
            vars.groupNo = s.save_groupNo;
            vars.groupPos = s.save_groupPos;
            mtfv = s.save_nextSym;
            nblockMAX = s.save_nblockMAX;
            nblock = s.save_nblock;
            es = s.save_es;
            N = s.save_N;
            curr = s.save_curr;
            vars.zt = s.save_zt;
            vars.zn = s.save_zn;
            vars.zvec = s.save_zvec;
            vars.zj = s.save_zj;
            vars.gSel = s.save_gSel;
            vars.gMinlen = s.save_gMinlen;
            vars.gLimit = s.save_gLimit;
            vars.gBase = s.save_gBase;
            vars.gPerm = s.save_gPerm;

            /*jump to the save point*/
            vars.retVal = BZLib.BZReturnValue.BZ_OK;
            clos = BZLib.BZDecompressionState.None;

            // Each stage label is re-entered by jumping straight to the read that ran out of
            // input, and that read is repeated. States inside loops also set clos so the loop can
            // restore i, j or t. A state matching none of these tests falls through to the first
            // magic byte.
            if (s.state == BZLib.BZDecompressionState.BZ_X_MAGIC_1) 
                goto restore_state_BZ_X_MAGIC_1;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_MAGIC_2)
                goto restore_state_BZ_X_MAGIC_2;
            
            else if (s.state == BZLib.BZDecompressionState.BZ_X_MAGIC_3) 
                goto restore_state_BZ_X_MAGIC_3;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_MAGIC_4) 
                goto restore_state_BZ_X_MAGIC_4;


            else if (s.state == BZLib.BZDecompressionState.BZ_X_BLKHDR_1) 
                goto restore_state_BZ_X_BLKHDR_1;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_BLKHDR_2) 
                goto restore_state_BZ_X_BLKHDR_2;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_BLKHDR_3)
                goto restore_state_BZ_X_BLKHDR_3;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_BLKHDR_4)
                goto restore_state_BZ_X_BLKHDR_4;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_BLKHDR_5)
                goto restore_state_BZ_X_BLKHDR_5;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_BLKHDR_6)
                goto restore_state_BZ_X_BLKHDR_6;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_BCRC_1) 
                goto restore_state_BZ_X_BCRC_1;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_BCRC_2)
                goto restore_state_BZ_X_BCRC_2;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_BCRC_3)
                goto restore_state_BZ_X_BCRC_3;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_BCRC_4)
                goto restore_state_BZ_X_BCRC_4;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_RANDBIT)
                goto restore_state_BZ_X_RANDBIT;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_ORIGPTR_1)
                goto restore_state_BZ_X_ORIGPTR_1;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_ORIGPTR_2)
                goto restore_state_BZ_X_ORIGPTR_2;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_ORIGPTR_3)
                goto restore_state_BZ_X_ORIGPTR_3;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_MAPPING_1)
            {
                // The for header resets i to 0, so clos tells the mapping loop to take i from
                // s.save_i instead.
                clos = s.state;
                goto restore_state_BZ_X_MAPPING_1;
            }

            else if (s.state == BZLib.BZDecompressionState.BZ_X_MAPPING_2)
            {
                clos = s.state;
                goto restore_state_BZ_X_MAPPING_2;
            }

            else if (s.state == BZLib.BZDecompressionState.BZ_X_SELECTOR_1) 
                goto restore_state_BZ_X_SELECTOR_1;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_SELECTOR_2)
                goto restore_state_BZ_X_SELECTOR_2;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_SELECTOR_3)
            {
                clos = s.state;
                goto restore_state_BZ_X_SELECTOR_3;
            }

            else if (s.state == BZLib.BZDecompressionState.BZ_X_CODING_1 || s.state == BZLib.BZDecompressionState.BZ_X_CODING_2 || s.state == BZLib.BZDecompressionState.BZ_X_CODING_3)
            {
                // All three coding stages enter at the top of the coding loops; clos then decides
                // which of t, i and curr are restored and which read is redone.
                clos = s.state;
                goto restore_state_BZ_X_CODING_1;   // cos 3 states are in the same state
            }

            else if (s.state == BZLib.BZDecompressionState.BZ_X_MTF_1 || s.state == BZLib.BZDecompressionState.BZ_X_MTF_2)
            {
                // MTF_1 and MTF_2 are both reads inside the first GET_MTF_VAL call, which uses
                // clos to redo either the initial code bits or one extra bit.
                clos = s.state;
                goto restore_state_BZ_X_MTF_1;
            }

            else if (s.state == BZLib.BZDecompressionState.BZ_X_MTF_3 || s.state == BZLib.BZDecompressionState.BZ_X_MTF_4 || s.state == BZLib.BZDecompressionState.BZ_X_MTF_5 || s.state == BZLib.BZDecompressionState.BZ_X_MTF_6) 
            {
                // MTF_3 to MTF_6 are reads inside the main symbol loop. Resuming there skips the
                // first GET_MTF_VAL call, and clos routes control to the pending read in the run
                // branch (MTF_3, MTF_4) or the literal branch (MTF_5, MTF_6).
                clos = s.state;
                goto restore_state_BZ_X_MTF_3;
            }

            else if (s.state == BZLib.BZDecompressionState.BZ_X_ENDHDR_2)
                goto restore_state_BZ_X_ENDHDR_2;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_ENDHDR_3)
                goto restore_state_BZ_X_ENDHDR_3;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_ENDHDR_4) 
                goto restore_state_BZ_X_ENDHDR_4;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_ENDHDR_5)
                goto restore_state_BZ_X_ENDHDR_5;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_ENDHDR_6)
                goto restore_state_BZ_X_ENDHDR_6;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_CCRC_1)
                goto restore_state_BZ_X_CCRC_1;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_CCRC_2)
                goto restore_state_BZ_X_CCRC_2;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_CCRC_3)
                goto restore_state_BZ_X_CCRC_3;

            else if (s.state == BZLib.BZDecompressionState.BZ_X_CCRC_4)
                goto restore_state_BZ_X_CCRC_4;

        // The stream opens with three fixed bytes compared to Constants.BZ_HDR_B, BZ_HDR_Z and
        // BZ_HDR_h, followed by a block-size digit; any mismatch gives BZ_DATA_ERROR_MAGIC.
        restore_state_BZ_X_MAGIC_1:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_MAGIC_1, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            if (uuu != Constants.BZ_HDR_B)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR_MAGIC;
                goto save_state_and_return;
            }

        restore_state_BZ_X_MAGIC_2:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_MAGIC_2, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            if (uuu != Constants.BZ_HDR_Z)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR_MAGIC;
                goto save_state_and_return;
            }

        restore_state_BZ_X_MAGIC_3:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_MAGIC_3, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            if (uuu != Constants.BZ_HDR_h)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR_MAGIC;
                goto save_state_and_return;
            }

        restore_state_BZ_X_MAGIC_4:

            if (!(GET_BITS(vars, BZLib.BZDecompressionState.BZ_X_MAGIC_4, ref s.blockSize100k, 8, ref s)))
            {
                goto save_state_and_return;
            }

            // The size byte must be an ASCII digit from '1' to '9'. Subtracting '0' gives the
            // block size in units of 100000, so '9' yields 9 and a 900000-entry buffer.
            if (s.blockSize100k < (int)('1') || s.blockSize100k > (int)('9'))
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR_MAGIC;
                goto save_state_and_return;
            }

            s.blockSize100k -= (int)('0');

            // Small mode gives each block position a ushort in ll16 plus a byte array holding one
            // byte per two positions. The default mode uses one uint per position, keeping the
            // byte in its low 8 bits and a link in the upper bits once the block is read.
            if (s.smallDecompress)
            {
                s.ll16 = new ushort[s.blockSize100k * 100000];
                s.ll4 = new byte[((1 + s.blockSize100k * 100000) >> 1)];

                if (s.ll16 == null || s.ll4 == null)
                {
                    vars.retVal = BZLib.BZReturnValue.BZ_MEM_ERROR;
                    goto save_state_and_return;
                }
            }
            else
            {
                s.tt = new uint[s.blockSize100k * 100000];
                if (s.tt == null)
                {
                    vars.retVal = BZLib.BZReturnValue.BZ_MEM_ERROR;
                    goto save_state_and_return;
                }
            }


        // The byte after the stream header, and after each finished block, chooses between a new
        // block and the stream trailer.
        restore_state_BZ_X_BLKHDR_1:
            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_BLKHDR_1, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            // With bSmallSig set, a block is introduced by one byte alone. 0x31 goes straight to
            // the randomised bit, without the five further header bytes or a stored block CRC.
            // 0x17 ends the stream with storedCombinedCRC set to zero and no trailer read.
            if (s.bSmallSig != 0)
            {
                if (uuu == 0x17)
                {
                    s.storedCombinedCRC = 0;

                    goto end_of_stream;

                }
                else if (uuu == 0x31)
                {
                    goto restore_state_BZ_X_RANDBIT;
                }
                else
                {
                    vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                    goto save_state_and_return;

                }



            }
            else
            {
                // In the normal layout the same two byte values lead to the five remaining
                // block-header bytes or the five remaining trailer bytes; any other value is a
                // data error.
                switch (uuu)
                {
                    case 0x17:
                        {
                            goto restore_state_BZ_X_ENDHDR_2;
                        }
                    case 0x31:
                        {
                            goto restore_state_BZ_X_BLKHDR_2;
                        }

                    default:
                        {
                            vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                            goto save_state_and_return;
                        }
                }

            }

        // Each remaining header byte must match a fixed value exactly. A mismatch gives
        // BZ_DATA_ERROR, and s.state keeps naming that stage.
        restore_state_BZ_X_BLKHDR_2:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_BLKHDR_2, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            if (uuu != 0x41)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }

        restore_state_BZ_X_BLKHDR_3:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_BLKHDR_3, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            if (uuu != 0x59)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }

        restore_state_BZ_X_BLKHDR_4:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_BLKHDR_4, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            if (uuu != 0x26)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }

        restore_state_BZ_X_BLKHDR_5:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_BLKHDR_5, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            if (uuu != 0x53)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }

        restore_state_BZ_X_BLKHDR_6:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_BLKHDR_6, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            if (uuu != 0x59)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }

            // currBlockNo is raised once per normal-layout block; the 0x31 small-signature path
            // jumps past this line.
            s.currBlockNo++;

            if (s.verbosity >= 2)
            {
                BZLibCommon.VPrintf("\n    [{0}: huff+mtf ",
                                    s.currBlockNo);
            }

            // The stored block CRC is built from four bytes, most significant first: bytes 0x12,
            // 0x34, 0x56, 0x78 give 0x12345678. It must be cleared first because each step shifts
            // the earlier value left.
            s.storedBlockCRC = 0;


        restore_state_BZ_X_BCRC_1:
            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_BCRC_1, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            s.storedBlockCRC = (s.storedBlockCRC << 8) | uuu;

        restore_state_BZ_X_BCRC_2:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_BCRC_2, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            s.storedBlockCRC = (s.storedBlockCRC << 8) | uuu;

        restore_state_BZ_X_BCRC_3:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_BCRC_3, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            s.storedBlockCRC = (s.storedBlockCRC << 8) | uuu;

        restore_state_BZ_X_BCRC_4:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_BCRC_4, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            s.storedBlockCRC = (s.storedBlockCRC << 8) | uuu;

        // One bit says whether the block is randomised. It later decides whether the first output
        // byte is XORed with the RandTable mask.
        restore_state_BZ_X_RANDBIT:

            if (!(GET_BITS(vars, BZLib.BZDecompressionState.BZ_X_RANDBIT, ref s.blockRandomised, 1, ref s)))
            {
                goto save_state_and_return;
            }

            // origPtr is assembled from three bytes the same way as the CRC, so it is at most
            // 0xFFFFFF before the range checks.
            s.origPtr = 0;

        restore_state_BZ_X_ORIGPTR_1:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_ORIGPTR_1, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            s.origPtr = (s.origPtr << 8) | uuu;

        restore_state_BZ_X_ORIGPTR_2:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_ORIGPTR_2, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            s.origPtr = (s.origPtr << 8) | uuu;

        restore_state_BZ_X_ORIGPTR_3:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_ORIGPTR_3, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }
            s.origPtr = (s.origPtr << 8) | uuu;

            if (s.origPtr < 0)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }

            // origPtr may not exceed the block capacity by more than 10. The tighter test against
            // the actual block length comes once nblock is known.
            if (s.origPtr > (10 + 100000 * s.blockSize100k))
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }

            /*--- Receive the mapping table ---*/
        restore_state_BZ_X_MAPPING_1:
            for (i = 0; i < 16; i++)
            {
                // The 16 bits read in this loop flag which groups of 16 byte values occur; bit i
                // covers values 16*i to 16*i+15. Because the for header resets i, a resume at
                // MAPPING_1 puts the saved index back before the pending bit is read.
                if (clos == BZLib.BZDecompressionState.BZ_X_MAPPING_1)
                {
                    i = s.save_i;
                    clos = BZLib.BZDecompressionState.None;
                }

                if (!(GET_BIT(vars, BZLib.BZDecompressionState.BZ_X_MAPPING_1, ref uuu, ref s))) goto save_state_and_return;

                if (uuu == (byte)1)
                {
                    s.inUse16[i] = true;
                }
                else
                {
                    s.inUse16[i] = false;
                }
            }


            // inUse is cleared after the group bits are read. A resume at MAPPING_2 lands below
            // this loop, so bits already set for this block are kept.
            for (i = 0; i < 256; i++)
            {
                s.inUse[i] = false;
            }



        restore_state_BZ_X_MAPPING_2:
            for (i = 0; i < 16; i++)
            {
                // Only flagged groups carry 16 more bits, one per byte value; group 3 with bit 5
                // set marks byte value 53. The extra clos test lets a resume enter the inner loop
                // on the first pass and then jump to the saved i and j.
                if (s.inUse16[i] || clos == BZLib.BZDecompressionState.BZ_X_MAPPING_2)
                {
                    for (j = 0; j < 16; j++)
                    {
                        if (clos == BZLib.BZDecompressionState.BZ_X_MAPPING_2)
                        {
                            i = s.save_i;
                            j = s.save_j;
                            clos = BZLib.BZDecompressionState.None;
                        }
                        if (!(GET_BIT(vars, BZLib.BZDecompressionState.BZ_X_MAPPING_2, ref uuu, ref s)))
                        {
                            goto save_state_and_return;
                        }

                        if (uuu == (byte)1)
                        {
                            s.inUse[i * 16 + j] = true;
                        }
                    }
                }
            }


            // makeMaps_d packs the used values, so the symbols decoded below index seqToUnseq
            // rather than naming byte values.
            makeMaps_d(ref s);

            if (s.nInUse == 0)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }
            // The alphabet adds two symbols to the nInUse byte values. EOB, set later to nInUse +
            // 1, is the highest of them.
            alphaSize = s.nInUse + 2;
            /*--- Now the selectors ---*/
        restore_state_BZ_X_SELECTOR_1:

            if (!(GET_BITS(vars, BZLib.BZDecompressionState.BZ_X_SELECTOR_1, ref nGroups, 3, ref s)))
            {
                goto save_state_and_return;
            }
            // Three bits give the number of Huffman tables, which must be 2 to 6. Fifteen bits
            // then give how many selectors follow, which must be at least 1.
            if (nGroups < 2 || nGroups > 6)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }
        restore_state_BZ_X_SELECTOR_2:
            if (!(GET_BITS(vars, BZLib.BZDecompressionState.BZ_X_SELECTOR_2, ref vars.nSelectors, 15, ref s)))
            {
                goto save_state_and_return;
            }
            if (vars.nSelectors < 1)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }
        restore_state_BZ_X_SELECTOR_3:
            for (i = 0; i < vars.nSelectors; i++)
            {
                // Each selector is unary coded: j counts 1 bits until a 0, so bits 1,1,0 give 2,
                // and reaching nGroups ones is a data error. On resume, the saved i and j replace
                // the values the loop headers just set.
                j = 0;
                while (true)
                {

                    if (clos == BZLib.BZDecompressionState.BZ_X_SELECTOR_3)
                    {
                        i = s.save_i;
                        j = s.save_j;
                        clos = BZLib.BZDecompressionState.None;
                    }
                    if (!(GET_BIT(vars, BZLib.BZDecompressionState.BZ_X_SELECTOR_3, ref uuu, ref s)))
                    {
                        goto save_state_and_return;
                    }
                    if (uuu == 0)
                        break;
                    j++;
                    if (j >= nGroups)
                    {
                        vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                        goto save_state_and_return;
                    }
                }
                // Selectors past the end of selectorMtf are still read, which keeps the bit
                // position right, but they are not stored. nSelectors is then capped to what both
                // selector arrays can hold.
                if (i < s.selectorMtf.Length)
                    s.selectorMtf[i] = (byte)j;
            }
            if (vars.nSelectors > System.Math.Min(s.selectorMtf.Length, s.selector.Length))
                vars.nSelectors = System.Math.Min(s.selectorMtf.Length, s.selector.Length);

            /*--- Undo the MTF values for the selectors. ---*/
            byte[] pos = new byte[Constants.BZ_N_GROUPS];

            // pos starts as 0..nGroups-1. Each stored value picks the entry at that position,
            // moves it to the front and becomes the selector. Values 2 then 0 give selectors 2 and
            // 2, with pos [2,0,1] after the first.
            for (uc = 0; uc < nGroups; uc++)
                pos[uc] = (byte)uc;

            for (i = 0; i < vars.nSelectors; i++)
            {
                uc = s.selectorMtf[i];
                byte tmp = pos[uc];
                while (uc > 0)
                {
                    pos[uc] = pos[uc - 1];
                    uc--;
                }
                pos[0] = tmp;
                s.selector[i] = tmp;
            }

            /*--- Now the coding tables ---*/
        restore_state_BZ_X_CODING_1:

            for (t = 0; t < nGroups; t++)
            {
                // On resume at CODING_1, t is restored and the 5-bit starting length is read
                // again. On CODING_2 or CODING_3, clos stays set here, so that read is skipped and
                // curr keeps its saved value.
                if (clos == BZLib.BZDecompressionState.BZ_X_CODING_1)
                {
                    t = s.save_t;
                    clos = BZLib.BZDecompressionState.None;
                }
                if (clos == BZLib.BZDecompressionState.None)
                {
                    if (!(GET_BITS(vars, BZLib.BZDecompressionState.BZ_X_CODING_1, ref curr, 5, ref s)))
                    {
                        goto save_state_and_return;
                    }
                }
                // Lengths are delta coded and carry over from one symbol to the next. A 0 bit ends
                // the symbol, 1 then 0 adds one, and 1 then 1 subtracts one. Starting from curr 5,
                // bits 1,0,1,0,0 give length 7.
                for (i = 0; i < alphaSize; i++)
                {
                    while (true)
                    {
                        if (clos != BZLib.BZDecompressionState.BZ_X_CODING_3)
                        {
                            // The range check runs before every bit pair, so each value curr takes
                            // while a length is read, including the final one, must lie in 1..20.
                            if (curr < 1 || curr > 20)
                            {
                                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                                goto save_state_and_return;
                            }
                            if (clos == BZLib.BZDecompressionState.BZ_X_CODING_2)
                            {
                                t = s.save_t;
                                i = s.save_i;
                                clos = BZLib.BZDecompressionState.None;
                            }
                            if (!(GET_BIT(vars, BZLib.BZDecompressionState.BZ_X_CODING_2, ref uuu, ref s)))
                            {
                                goto save_state_and_return;
                            }
                            if (uuu == 0)
                                break;
                        }
                        else
                        {
                            // Resuming at CODING_3 means the leading 1 bit was already taken, so
                            // only t and i are restored and the second bit of the pair is read
                            // again.
                            t = s.save_t;
                            i = s.save_i;

                            clos = BZLib.BZDecompressionState.None;
                        }

                        if (!(GET_BIT(vars, BZLib.BZDecompressionState.BZ_X_CODING_3, ref uuu, ref s)))
                        {
                            goto save_state_and_return;
                        }
                        if (uuu == 0)
                            curr++;
                        else
                            curr--;
                    }
                    s.len[t][i] = (byte)curr;
                }
            }

            /*--- Create the Huffman decoding tables ---*/
            for (t = 0; t < nGroups; t++)
            {
                // The smallest and largest lengths bound the code sizes the decode tables cover.
                // minLens[t] is where GET_MTF_VAL starts reading each symbol coded with this
                // table.
                minLen = 32;
                maxLen = 0;
                for (i = 0; i < alphaSize; i++)
                {
                    if (s.len[t][i] > maxLen)
                        maxLen = s.len[t][i];
                    if (s.len[t][i] < minLen)
                        minLen = s.len[t][i];
                }

                Huffman.BZ2_hbCreateDecodeTables(
                    ref s.limit[t],
                    ref s.m_base[t],
                    ref s.perm[t],
                    ref s.len[t],
                    minLen, maxLen, alphaSize
                     );
                s.minLens[t] = minLen;
            }

            /*--- Now the MTF values ---*/
            EOB = s.nInUse + 1;
            // nblockMAX caps the bytes a block may produce at its declared size. groupNo starts at
            // -1, so the first GET_MTF_VAL moves to selector 0 and loads its table.
            nblockMAX = 100000 * s.blockSize100k;
            vars.groupNo = -1;
            vars.groupPos = 0;

            /*
                 Setting up the unzftab entries here is not strictly
                 necessary, but it does save having to do it later
                 in a separate pass, and so saves a block's worth of
                 cache misses.
            */
            for (i = 0; i <= 255; i++)
            {
                s.unzftab[i] = 0;
            }

            /* To compute s.mtfa and s.mtfbase */
            int mtfAlloc = 4096 - 1;
            // The move-to-front list is kept as 16 sub-lists of 16 entries at the top of the
            // 4096-byte mtfa, each starting at mtfbase[k]. This loop fills them with 0..255 in
            // order, giving mtfbase[0] = 3840 and mtfbase[15] = 4080.
            for (int ii = 15; ii >= 0; ii--)
            {
                for (int jj = 15; jj >= 0; jj--)
                {
                    s.mtfa[mtfAlloc] = (byte)(ii * 16 + jj);
                    mtfAlloc--;
                }
                s.mtfbase[ii] = mtfAlloc + 1;
            }

            nblock = 0;

        // The first symbol of the block is decoded before the loop, and each branch of the loop
        // ends by decoding the next one, so mtfv always holds the symbol being handled.
        restore_state_BZ_X_MTF_1:
            if (!(GET_MTF_VAL(vars, ref clos, BZLib.BZDecompressionState.BZ_X_MTF_1, BZLib.BZDecompressionState.BZ_X_MTF_2, ref mtfv, ref s)))
            {
                goto save_state_and_return;
            }


        restore_state_BZ_X_MTF_3:
            while (true)
            {
                // EOB ends the block's symbols and leads to the inverse transform at endhdr_2.
                if (mtfv == EOB)
                {
                    goto endhdr_2;
                }

                // Run symbols take the first branch. A clos of MTF_3 or MTF_4 forces it on resume,
                // while MTF_5 excludes it, so a resume in the literal branch returns there
                // whatever mtfv holds.
                if ((clos != BZLib.BZDecompressionState.BZ_X_MTF_5 && (mtfv == Constants.BZ_RUNA || mtfv == Constants.BZ_RUNB)) || clos == BZLib.BZDecompressionState.BZ_X_MTF_3 || clos == BZLib.BZDecompressionState.BZ_X_MTF_4)
                {
                    // es and N are reset only for a fresh run. On resume they come from the save
                    // frame, with the run symbols read so far already added.
                    if (clos == BZLib.BZDecompressionState.None)
                    {
                        es = -1;
                        N = 1;
                    }

                    while (true)
                    {
                        if (clos == BZLib.BZDecompressionState.None)
                        {

                            // Run lengths are written in bijective base 2, least significant digit
                            // first: RUNA adds N, RUNB adds 2N, and N doubles per digit. RUNA then
                            // RUNB gives -1 + 1 + 4 = 4, and es++ below turns that into a run of
                            // 5.
                            if (mtfv == Constants.BZ_RUNA)
                            {
                                es = es + N;
                            }
                            else if (mtfv == Constants.BZ_RUNB)
                            {
                                es = es + 2 * N;
                            }
                            N = N * 2;
                        }
                        if (!(GET_MTF_VAL(vars, ref clos, BZLib.BZDecompressionState.BZ_X_MTF_3, BZLib.BZDecompressionState.BZ_X_MTF_4, ref mtfv, ref s)))
                        {
                            goto save_state_and_return;
                        }


                        if (mtfv != Constants.BZ_RUNA && mtfv != Constants.BZ_RUNB)
                        {
                            break;
                        }
                    }
                    es++;

                    // A run repeats the byte at the front of the MTF list, mapped back through
                    // seqToUnseq; the list order is not changed.
                    uc = s.seqToUnseq[s.mtfa[s.mtfbase[0]]];

                    s.unzftab[uc] = s.unzftab[uc] + es;

                    // Every copy is checked against nblockMAX, so a run longer than the block's
                    // declared size ends with a data error.
                    if (s.smallDecompress)
                    {
                        while (es > 0)
                        {
                            if (nblock >= nblockMAX)
                            {
                                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                                goto save_state_and_return;
                            }
                            s.ll16[nblock] = uc;
                            nblock++;
                            es--;
                        }
                    }
                    else
                    {
                        while (es > 0)
                        {
                            if (nblock >= nblockMAX)
                            {
                                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                                goto save_state_and_return;
                            }
                            s.tt[nblock] = uc;
                            nblock++;
                            es--;
                        }
                    }
                    /*restart while loop*/
                }
                else
                {

                    // On resume at MTF_5 or MTF_6, this symbol was already stored before the save,
                    // so only the pending read is redone.
                    if (clos == BZLib.BZDecompressionState.None)
                    {
                        if (nblock >= nblockMAX)
                        {
                            vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                            goto save_state_and_return;
                        }
                        // The decoded value minus one is the entry's position in the MTF list, and
                        // that entry moves to the front.
                        int nn = mtfv - 1;
                        if (nn < 16)
                        {
                            /* avoid general-case expense */
                            off = s.mtfbase[0];
                            uc = (byte)s.mtfa[off + nn];
                            // Example: nn = 5 takes the entry at off+5, shifts off+5 down to off+2
                            // in one unrolled pass, shifts off+1 in the second loop, and stores
                            // the entry at off.
                            while (nn > 3)
                            {
                                int KK = off + nn;
                                s.mtfa[KK] = s.mtfa[KK - 1];
                                s.mtfa[KK - 1] = s.mtfa[KK - 2];
                                s.mtfa[KK - 2] = s.mtfa[KK - 3];
                                s.mtfa[KK - 3] = s.mtfa[KK - 4];
                                nn -= 4;
                            }
                            while (nn > 0)
                            {
                                s.mtfa[(off + nn)] = s.mtfa[(off + nn) - 1];
                                nn--;
                            };
                            s.mtfa[off] = uc;
                        }
                        else
                        {
                            /* general case */
                            int lno = nn / 16;
                            // Example: nn = 37 is entry 5 of sub-list 2. The entries before it in
                            // sub-list 2 shift up to close the gap. Each lower sub-list then
                            // starts one slot earlier and hands its last entry to the front of the
                            // next one, and the chosen entry goes into the free slot just before
                            // sub-list 0.
                            int off1 = nn % 16;
                            off = s.mtfbase[lno] + off1;

                            uc = (byte)s.mtfa[off];
                            while (off > s.mtfbase[lno])
                            {
                                s.mtfa[off] = s.mtfa[off - 1];
                                off--;
                            };
                            s.mtfbase[lno]++;
                            while (lno > 0)
                            {
                                s.mtfbase[lno]--;
                                s.mtfa[s.mtfbase[lno]]
                                    = s.mtfa[s.mtfbase[lno - 1] + 16 - 1];
                                lno--;
                            }
                            s.mtfbase[0]--;
                            s.mtfa[s.mtfbase[0]] = uc;
                            // Each general-case move uses up one slot below sub-list 0. When
                            // mtfbase[0] reaches 0, all 256 entries are copied back to the top of
                            // mtfa in their current order and the bases reset.
                            if (s.mtfbase[0] == 0)
                            {
                                mtfAlloc = 4096 - 1;
                                for (int ii = 15; ii >= 0; ii--)
                                {
                                    for (int jj = 15; jj >= 0; jj--)
                                    {
                                        s.mtfa[mtfAlloc]
                                            = s.mtfa[s.mtfbase[ii] + jj];
                                        mtfAlloc--;
                                    }
                                    s.mtfbase[ii] = mtfAlloc + 1;
                                }
                            }
                        }

                        // Literal bytes count toward unzftab just as runs do, and are stored as
                        // real byte values after the seqToUnseq mapping.
                        s.unzftab[s.seqToUnseq[uc]]++;
                        if (s.smallDecompress)
                        {
                            s.ll16[nblock] = s.seqToUnseq[uc];
                        }
                        else
                        {
                            s.tt[nblock] = s.seqToUnseq[uc];
                        }
                        nblock++;

                    }
                    if (!(GET_MTF_VAL(vars, ref clos, BZLib.BZDecompressionState.BZ_X_MTF_5, BZLib.BZDecompressionState.BZ_X_MTF_6, ref mtfv, ref s)))
                    {
                        goto save_state_and_return;
                    }

                }

            }

        // Reached when EOB arrives. origPtr must index a byte of this block, so an empty block or
        // a pointer past its end is a data error.
        endhdr_2:

            if (s.origPtr < 0)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }
            if (s.origPtr >= nblock)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }

            // The block is now handed over for output. s.state becomes BZ_X_OUTPUT, and the output
            // run fields and calculated block CRC start fresh.
            s.state_out_len = 0;
            s.state_out_ch = 0;
            CRCTable.BZ_INITIALISE_CRC(ref s.calculatedBlockCRC);
            s.state = BZLib.BZDecompressionState.BZ_X_OUTPUT;
            if (s.verbosity >= 2) BZLibCommon.VPrintf("rt+rld");

            // cftab[c] becomes the count of block bytes with values below c. Counts unzftab[0] = 1
            // and unzftab[1] = 2 give cftab[0..3] = 0, 1, 3, 3.
            s.cftab[0] = 0;
            i = 1;
            while (i <= 256)
            {
                s.cftab[i] = s.unzftab[i - 1];
                i++;
            }

            i = 1;
            while (i <= 256)
            {
                s.cftab[i] = (int)(s.cftab[i] + s.cftab[i - 1]);
                i++;
            }

            if (s.smallDecompress)
            {

                // Small mode works on a copy, so cftab itself stays intact. Each position i gets
                // the current cftabCopy entry of its byte through SET_LL, and that entry then
                // advances.
                i = 0;
                while (i <= 256)
                {
                    s.cftabCopy[i] = s.cftab[i];
                    i++;
                }

                for (i = 0; i < nblock; i++)
                {
                    uc = (byte)(s.ll16[i]);
                    BZLib.SET_LL(ref s, i, s.cftabCopy[(int)uc]);
                    s.cftabCopy[(int)uc] = s.cftabCopy[(int)uc] + 1;
                }

                // The chain starting at origPtr is then walked, making each entry point back to
                // the one before it. The loop runs until the walk returns to origPtr.
                i = s.origPtr;
                j = (int)BZLib.GET_LL(ref s, (uint)i);
                do
                {
                    int next = (int)BZLib.GET_LL(ref s, (uint)j);
                    BZLib.SET_LL(ref s, j, i);
                    i = j;
                    j = next;
                }
                while (i != s.origPtr);

                // Output starts at origPtr. The first byte is fetched into k0 and counted in
                // nblock_used.
                s.tPos = (uint)s.origPtr;
                s.nblock_used = 0;
                // For a randomised block, the mask is initialised, advanced once after the first
                // fetch, and XORed into k0.
                if (s.blockRandomised != 0)
                {
                    RandTable.BZ_RAND_INIT_MASK(ref s);
                    BZLib.BZ_GET_SMALL(ref s, ref s.k0);
                    s.nblock_used = s.nblock_used + 1;
                    RandTable.BZ_RAND_UPD_MASK(ref s);
                    s.k0 ^= RandTable.BZ_RAND_MASK(ref s);
                }
                else
                {
                    BZLib.BZ_GET_SMALL(ref s, ref s.k0);
                    s.nblock_used = s.nblock_used + 1;
                }
            }

            else
            {
                // Fast mode stores each position i, whose byte is uc, in the upper 24 bits of the
                // tt entry at slot cftab[uc], and cftab[uc] then advances. If positions 0 and 2
                // both hold byte 1 and cftab[1] is 1, slots 1 and 2 get links 0 and 2.
                for (i = 0; i < nblock; i++)
                {
                    uc = (byte)(s.tt[i] & 0xff);
                    s.tt[s.cftab[uc]] |= (uint)(i << 8);

                    s.cftab[uc]++;
                }

                // tPos starts from the link stored at origPtr, and BZ_GET_FAST fetches the first
                // output byte into k0.
                s.tPos = s.tt[s.origPtr] >> 8;
                s.nblock_used = 0;
                if (s.blockRandomised != 0)
                {
                    RandTable.BZ_RAND_INIT_MASK(ref s);
                    BZLib.BZ_GET_FAST(ref s, ref s.k0);
                    s.nblock_used = s.nblock_used + 1;
                    RandTable.BZ_RAND_UPD_MASK(ref s);
                    s.k0 ^= RandTable.BZ_RAND_MASK(ref s);
                }
                else
                {
                    BZLib.BZ_GET_FAST(ref s, ref s.k0);
                    s.nblock_used = s.nblock_used + 1;
                }
            }


            // The block is ready, so the call returns BZ_OK with all counters saved; s.state now
            // names BZ_X_OUTPUT rather than a read stage.
            vars.retVal = BZLib.BZReturnValue.BZ_OK;

            goto save_state_and_return;


        // The normal-layout trailer: five more fixed bytes after the one that chose it, then the
        // four-byte combined CRC, most significant byte first.
        restore_state_BZ_X_ENDHDR_2:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_ENDHDR_2, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }


            if (uuu != 0x72)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }

        restore_state_BZ_X_ENDHDR_3:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_ENDHDR_3, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            if (uuu != 0x45)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }

        restore_state_BZ_X_ENDHDR_4:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_ENDHDR_4, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            if (uuu != 0x38)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }

        restore_state_BZ_X_ENDHDR_5:
            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_ENDHDR_5, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            if (uuu != 0x50)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }

        restore_state_BZ_X_ENDHDR_6:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_ENDHDR_6, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            if (uuu != 0x90)
            {
                vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                goto save_state_and_return;
            }

            // Cleared before the four CRC bytes are shifted in, as with the block CRC.
            s.storedCombinedCRC = 0;
        restore_state_BZ_X_CCRC_1:
            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_CCRC_1, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            s.storedCombinedCRC = (s.storedCombinedCRC << 8) | uuu;

        restore_state_BZ_X_CCRC_2:
            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_CCRC_2, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }


            s.storedCombinedCRC = (s.storedCombinedCRC << 8) | uuu;

        restore_state_BZ_X_CCRC_3:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_CCRC_3, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            s.storedCombinedCRC = (s.storedCombinedCRC << 8) | uuu;

        restore_state_BZ_X_CCRC_4:

            if (!(GET_UCHAR(vars, BZLib.BZDecompressionState.BZ_X_CCRC_4, ref uuu, ref s)))
            {
                goto save_state_and_return;
            }

            s.storedCombinedCRC = (s.storedCombinedCRC << 8) | uuu;

        // Both the trailer path and the small-signature end byte arrive here; this is the only
        // place the method reports BZ_STREAM_END.
        end_of_stream:
            vars.retVal = BZLib.BZReturnValue.BZ_STREAM_END;

        // Every exit, including errors and lack of input, passes through here, so the save frame
        // always matches the locals at the moment of return.
        save_state_and_return:
            //save state in the stream
            s.save_i = i;
            s.save_j = j;
            s.save_t = t;
            s.save_alphaSize = alphaSize;
            s.save_nGroups = nGroups;
            s.save_nSelectors = vars.nSelectors;
            s.save_EOB = EOB;
            s.save_groupNo = vars.groupNo;
            s.save_groupPos = vars.groupPos;
            s.save_nextSym = mtfv;
            s.save_nblockMAX = nblockMAX;
            s.save_nblock = nblock;
            s.save_es = es;
            s.save_N = N;
            s.save_curr = curr;
            s.save_zt = vars.zt;
            s.save_zn = vars.zn;
            s.save_zvec = vars.zvec;
            s.save_zj = vars.zj;
            s.save_gSel = vars.gSel;
            s.save_gMinlen = vars.gMinlen;
            // The current group's table references are saved too, so a resumed Huffman decode
            // keeps the tables of the group it was in.
            s.save_gLimit = vars.gLimit;
            s.save_gBase = vars.gBase;
            s.save_gPerm = vars.gPerm;

            return vars.retVal;


        } /*BZ2_decompress*/

    /// <summary>
    /// Packs the byte values flagged in inUse into seqToUnseq in ascending order and counts them in
    /// nInUse. With only inUse[10] and inUse[200] set, the result is seqToUnseq[0] = 10,
    /// seqToUnseq[1] = 200 and nInUse = 2.
    /// </summary>
    internal static void makeMaps_d(ref BZLib.DState s)
        {
            int i;

            s.nInUse = 0;

            for (i = 0; i < 256; i++)
            {
                if (s.inUse[i])
                {
                    s.seqToUnseq[s.nInUse] = (byte)i;
                    s.nInUse++;
                }
            }
        }

    /// <summary>
    /// Takes nnn bits, most significant first, pulling whole input bytes into bsBuff until bsLive
    /// holds enough. s.state is set first, so when input runs out the caller knows which read to
    /// repeat. Bytes already buffered stay in bsBuff, so the retry returns the same value. Example:
    /// bsLive 10 and nnn 3 yield bits 9..7 of the buffer and leave bsLive at 7.
    /// </summary>
    private static bool GET_BITS(Variables vars, BZLib.BZDecompressionState state, ref int vvv, int nnn, ref BZLib.DState s)
    {
        s.state = state;
        while (true)
        {
            if (s.bsLive >= nnn)
            {
                // The mask keeps only the nnn bits just below the remaining live bits; older bits
                // higher in bsBuff are ignored.
                vvv = (int)(((long)(s.bsBuff >> (s.bsLive - (nnn))) & ((1 << (nnn)) - 1)));
                s.bsLive -= nnn;
                break;
            }
            if (s.strm.avail_in == 0)
            {
                // Running out of input is not an error here: retVal becomes BZ_OK and vvv is left
                // unchanged.
                vars.retVal = BZLib.BZReturnValue.BZ_OK;
                return false;
            }
            // Each new byte enters at the low end, behind the bits still live, and the input
            // index, remaining count and total count each move by one.
            s.bsBuff = (s.bsBuff << 8) | (s.strm.next_in[s.strm.next_in_index]);
            s.bsLive += 8;
            s.strm.next_in_index++;
            s.strm.avail_in--;
            s.strm.total_in++;
        }
        return true;
    }

    /// <summary>
    /// Reads eight bits through GET_BITS and narrows them to a byte; uuu becomes 0 when input runs
    /// out.
    /// </summary>
    private static bool GET_UCHAR(Variables vars, BZLib.BZDecompressionState state, ref byte uuu, ref BZLib.DState s)
    {
        int bits_val = 0;
        bool result = GET_BITS(vars, state, ref bits_val, 8, ref s);
        uuu = (byte)bits_val;
        return result;

    }

    /// <summary>
    /// Reads a single bit, giving uuu the value 0 or 1, or 0 when input runs out.
    /// </summary>
    private static bool GET_BIT(Variables vars, BZLib.BZDecompressionState state, ref byte uuu, ref BZLib.DState s)
    {
        int bits_val = 0;
        bool result = GET_BITS(vars, state, ref bits_val, 1, ref s);
        uuu = (byte)bits_val;
        return result;

    }

    /// <summary>
    /// Decodes one Huffman symbol with the current selector's table, moving to the next selector
    /// every BZ_G_SIZE symbols. forceLabel is the resume marker: None starts a new symbol, label1
    /// redoes the read of the first gMinlen bits, and label2 redoes one extra bit. It is cleared
    /// once the pending read is reached. lval is set only when a symbol is found.
    /// </summary>
    private static bool GET_MTF_VAL(
        Variables vars,
        ref BZLib.BZDecompressionState forceLabel,
        BZLib.BZDecompressionState label1,
        BZLib.BZDecompressionState label2, ref int lval, ref BZLib.DState s)
    {
        if (forceLabel == BZLib.BZDecompressionState.None)
        {
            if (vars.groupPos == 0)
            {
                vars.groupNo++;
                // A symbol past the last selector's group is a data error.
                if (vars.groupNo >= vars.nSelectors)
                {
                    vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                    return false;
                }
                // groupPos counts down from BZ_G_SIZE, so each selector covers that many
                // consecutive symbols. The group's minimum length and tables are copied into vars
                // for later reads and the save frame.
                vars.groupPos = Constants.BZ_G_SIZE;
                vars.gSel = s.selector[vars.groupNo];
                vars.gMinlen = s.minLens[vars.gSel];
                vars.gLimit = s.limit[vars.gSel];
                vars.gPerm = s.perm[vars.gSel];
                vars.gBase = s.m_base[vars.gSel];
            }
            vars.groupPos--;
            // Every code is at least gMinlen bits long, so that many bits are read at once.
            vars.zn = vars.gMinlen;
        }

        if (forceLabel == BZLib.BZDecompressionState.None || (forceLabel == label1))
        {
            forceLabel = BZLib.BZDecompressionState.None;
            if (!(GET_BITS(vars, label1, ref vars.zvec, vars.zn, ref s)))
            {
                return false;
            }
        }

        while (true)
        {
            if (forceLabel == BZLib.BZDecompressionState.None)
            {
                // The code grows one bit at a time until zvec fits within gLimit for its length;
                // codes longer than 20 bits are a data error.
                if (vars.zn > 20)
                {
                    vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
                    return false;
                }
                if (vars.zvec <= vars.gLimit[vars.zn]) goto code_found;
                vars.zn++;
            }

            if (forceLabel == BZLib.BZDecompressionState.None || (forceLabel == label2))
            {
                forceLabel = BZLib.BZDecompressionState.None;
                if (!(GET_BITS(vars, label2, ref vars.zj, 1, ref s)))
                {
                    return false;
                }
                vars.zvec = (vars.zvec << 1) | vars.zj;
            }
            else
            {
                // A forced label that matches neither read returns false without reading and
                // without changing retVal.
                return false;
            }
        }


    // zvec minus gBase for its length is the code's rank, which must lie within BZ_MAX_ALPHA_SIZE;
    // gPerm turns that rank into the symbol value.
    code_found:
        if ((((vars.zvec - vars.gBase[vars.zn]) < 0) || ((vars.zvec - vars.gBase[vars.zn]) >= Constants.BZ_MAX_ALPHA_SIZE)))
        {
            vars.retVal = BZLib.BZReturnValue.BZ_DATA_ERROR;
            return false;
        }
        lval = vars.gPerm[vars.zvec - vars.gBase[vars.zn]];
        return true;
    }
}
}
