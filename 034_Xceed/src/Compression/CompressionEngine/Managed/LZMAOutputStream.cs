/*
 * Collects written bytes in memory, taking one lock object around every Write, WriteByte and Flush
 * so concurrent writes do not interleave inside the underlying buffer. Other code can hold the
 * same lock while it reads or resets the collected data.
 */
using Xceed.Utils.Streams;
using System.IO;

namespace Xceed.Compression.CompressionEngine.Managed
{
  internal class LZMAOutputStream : MemoryStream
  {
    #region Constructor/Destructor
    public LZMAOutputStream( int capacity )
      : base( capacity )
    {
      m_synchronizingObject = new object();
    }
    #endregion

    /// <summary>
    /// Created once in the constructor, so every caller locks the same instance.
    /// </summary>
    public object SynchronizingObject
    {
      get
      {
        return m_synchronizingObject;
      }
    }

    #region Overrides
    public override void Write( byte[] buffer, int offset, int count )
    {
      lock( SynchronizingObject )
      {
        base.Write( buffer, offset, count );
      }
    }

    public override void WriteByte( byte value )
    {
      lock( SynchronizingObject )
      {
        base.WriteByte( value );
      }
    }

    public override void Flush()
    {
      lock( SynchronizingObject )
      {
        base.Flush();
      }
    }
    #endregion
    #region Member variables
    private object   m_synchronizingObject;
    #endregion
  }
}
