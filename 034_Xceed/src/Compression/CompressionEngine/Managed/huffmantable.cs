/*
 * Computes Huffman code lengths for table t from symbol frequencies, using a binary min-heap of
 * node indices ordered by weight. Each weight packs a frequency in the bits above the low byte and
 * a subtree depth in the low byte, so equal frequencies favour the shallower subtree. If any
 * length exceeds maxLen, the frequencies are shrunk and the tree is rebuilt.
 */
namespace Xceed.Compression.CompressionEngine.Managed
{
  class HuffmanTable
  {
    internal const int BZ_MAX_ALPHA_SIZE = 258;
    internal const int BZ_MAX_CODE_LEN = 23;

    int[] heap = new int[BZ_MAX_ALPHA_SIZE + 2];
    int[] weight = new int[(BZ_MAX_ALPHA_SIZE * 2)];
    int[] parent = new int[(BZ_MAX_ALPHA_SIZE * 2)];
    int nNodes;
    int nHeap;

    static int WEIGHTOF( int zz0 ) 
    { 
      return ( (int)(zz0 & 0xffffff00) ); 
    }
    static int DEPTHOF(int zz1) 
    { 
      return ( zz1 & 0x000000ff ); 
    } 
    static int MYMAX(int zz2, int zz3) 
    { 
      return ( ( zz2 > zz3 ) ? zz2 : zz3 ); 
    } 
    /// <summary>
    /// Example: (3&lt;&lt;8 | 0) and (5&lt;&lt;8 | 2) merge to 8&lt;&lt;8 | 3.
    /// </summary>
    static int ADDWEIGHTS(int zw1,int zw2)
    { 
      return ( WEIGHTOF(zw1)+WEIGHTOF(zw2))| 
             (1 + MYMAX(DEPTHOF(zw1),DEPTHOF(zw2))); 
    } 
              
    void UPHEAP( int z ) 
    {  
      int j ; 
      int zz = z; 
      int tmp; 
              
      tmp = heap[zz];
      int zvec = weight [tmp ];
      j = zz >> 1;
      // Stops at the root because heap[0] holds node 0, whose weight 0 is below any real weight
      // (at least 1<<8).
      while (weight[heap[j]] > zvec)
      {
        heap[zz] = heap [j ];
        zz = j ; 
        j = zz >> 1 ; 
      } 
      heap [zz ] = tmp ;
    } 
      
    void DOWNHEAP(int z)
    {
      int j ;
      int zz;
      int yy;
      int tmp; 
      zz = z; 
      
      tmp = heap[zz];     
      
      while (true)
      {
        yy = zz << 1;
        if(yy > nHeap) 
          break; 
        // Moves toward the lighter of the two children.
        if(yy < nHeap && weight[heap[yy+1]] < weight[heap[yy]])
          yy++;
          
        int zvec = weight[tmp];
          if(zvec < weight[heap[yy]])
            break; 
      
        heap[zz] = heap[yy];
        zz = yy;
      }
      heap[zz] = tmp;
    }
    
    public void BZ2_hbMakeCodeLengths( ref byte[][] len, ref int[][] freq, int alphaSize, int maxLen, int t ) 
    {
      bool tooLong ;
      
      int i ;
      int j;
      int k ;
      
      
      for ( i = 0; i < alphaSize; i++ )
        weight[i + 1] = ((freq ) [t][ i ] == 0 ? 1 : (freq)[t]  [i ]) << 8; 

      while ( true ) 
      { 
        nNodes = alphaSize ; 
        nHeap = 0; 
        
        heap[0] = 0;
        weight[0] = 0;
        parent[0] = -2;
      
        for ( i = 1; i <= alphaSize; i++ ) 
        { 
          parent[ i ] = -1 ; 
          nHeap++ ; 
          heap[ nHeap] = i ; 
          UPHEAP( nHeap ); 
        } 
      
        BZLibCommon.AssertH(( nHeap < ( BZ_MAX_ALPHA_SIZE + 2 )), 2001 ); 
      
        // Takes the two lightest nodes j and k and merges them into a new node, which goes back on
        // the heap.
        while ( nHeap > 1 ) 
        { 
          j = heap[ 1 ]; 
          heap[ 1 ] = heap[ nHeap ]; 
          nHeap--; 
          DOWNHEAP( 1 ); 
          k = heap[ 1 ]; 
          heap[ 1 ] = heap[ nHeap ]; 
          nHeap--; 
          DOWNHEAP( 1 ); 
          nNodes++; 
          parent [ j ] = parent [ k ] = nNodes; 
          weight[nNodes] = ADDWEIGHTS( weight[ j ], weight[ k ] ); 
          parent[nNodes] = -1;
          nHeap++;
          heap[nHeap] = nNodes;
          UPHEAP(nHeap);
        } 
      
        BZLibCommon.AssertH(( nNodes < (BZ_MAX_ALPHA_SIZE * 2 )), 2002 ); 
      
        tooLong = false; 
        for ( i = 1; i <= alphaSize; i++ ) 
        { 
          j = 0; 
          k = i; 
          // A symbol's code length is the number of parent links from its leaf up to the root,
          // whose parent is -1.
          while (parent[ k ] >= 0) 
          { 
              k = parent[ k ] ; 
              j++ ; 
          } 
        
          len[ t][ i - 1 ] = ( byte )j; 
        
          if ( j > maxLen )
          {
            tooLong = true; 
          }
        } 
        
        if ( ! tooLong ) 
          break;
      
        // Replaces frequency f with 1 + f/2 for indices 1 to alphaSize - 1, e.g. 7 becomes 4 and 1
        // stays 1, and clears the depth byte. This narrows the spread between weights and shortens
        // the deepest codes on the next pass.
        for ( i = 1; i < alphaSize; i++ ) 
        {
          j = weight[ i ] >> 8;
          j = 1 + ( j / 2 );
          weight[ i ] = j << 8;
        }
      } 
    } 
  }
}
