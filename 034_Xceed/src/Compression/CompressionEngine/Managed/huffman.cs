/*
 * Builds canonical Huffman codes for table t from each symbol's code length, and builds the limit,
 * base and permutation tables a decoder uses to turn a code of a given length back into a symbol.
 * Both walk the lengths from minLen to maxLen and, within each length, the symbols in index order.
 */
namespace Xceed.Compression.CompressionEngine.Managed
{
  static class Huffman
  {public static void BZ2_hbAssignCodes ( ref int[][] code, ref byte[][] length, int minLen, int maxLen, int alphaSize,int t)
  {
      int n,
          vec, i ;

      // Codes of one length are consecutive; doubling vec moves to the next length. Example:
      // lengths {2,1,2} give symbol 1 code 0, then vec becomes 2, so symbols 0 and 2 get 2 and 3
      // (binary 0, 10, 11).
      vec = 0 ;
      for ( n = minLen; n <= maxLen; n++ ){
      for ( i = 0; i < alphaSize; i++){
      if ( length[t][i]   == n )
      {
        code  [t][i] = vec;
        vec++ ; 
      } 
      };
      vec <<= 1 ; 
    } 
  }

  public static void BZ2_hbCreateDecodeTables ( ref int[] limit, ref int[] 
  	base1, ref int[] perm, ref byte[] length, int minLen, int maxLen, int alphaSize )
  { int pp, i, j, vec ;
    pp = 0 ;
    
    for ( i = minLen; i <= maxLen; i++ )
    {
          for ( j = 0; j < alphaSize; j++ )
        if ( length[j]   == i )
        {
          perm[pp]=j ;
          pp++;
        }
    }
  
    for ( i = 0; i < HuffmanTable.BZ_MAX_CODE_LEN; i++ )
  	  base1[i] = 0 ; 
    
    
    for ( i = 0; i < alphaSize; i++ )
      base1[length[i] +1 ]++ ;
  
    for ( i = 1; i < HuffmanTable.BZ_MAX_CODE_LEN; i++ )
      base1[i] += base1[i-1] ;

    for ( i = 0; i < HuffmanTable.BZ_MAX_CODE_LEN; i++ )
      limit[i] = 0; 
      
    vec = 0;
      
    for ( i = minLen; i <= maxLen; i++ )
    {
  	  vec += ( base1[i + 1] - base1[i] ) ;
  	  
  	  // limit[i] is the largest code value of length i.
  	  limit[i] = vec - 1; 
  	  vec <<= 1 ; 
        
    }
    
    for ( i = minLen + 1; i <= maxLen; i++ )
  	  base1[i] = ( ( limit[i-1] + 1 ) << 1 ) - base1[i] ; 

  }
  }
}
