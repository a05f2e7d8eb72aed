/*
 * Brackets a batch of changes. A constructor calls BeginUpdate when the given object implements
 * IBatchUpdateable, and disposing calls the matching EndUpdate, passing the same events and user
 * data when they were given. For any other object both steps do nothing.
 */
using System;

namespace Xceed.FileSystem
{
  public class AutoBatchUpdate : MarshalByRefObject, IDisposable
  {
    public AutoBatchUpdate( object batchUpdateable )
    {
      m_batchUpdateable = batchUpdateable as IBatchUpdateable;

      if( m_batchUpdateable != null )
        m_batchUpdateable.BeginUpdate();
    }

    public AutoBatchUpdate( object batchUpdateable, FileSystemEvents events, object userData )
    {
      if( events == null )
        throw new ArgumentNullException( "events" );

      m_batchUpdateable = batchUpdateable as IBatchUpdateable;
      m_events = events;
      m_userData = userData;

      if( m_batchUpdateable != null )
        m_batchUpdateable.BeginUpdate( events, userData );
    }

    private IBatchUpdateable  m_batchUpdateable = null;
    private FileSystemEvents  m_events;
    private object            m_userData;

    /// <summary>
    /// Explicit implementation, so it runs only through a using block or a cast to IDisposable.
    /// </summary>
    void IDisposable.Dispose()
    {
      if( m_batchUpdateable != null )
      {
        if( m_events == null )
          m_batchUpdateable.EndUpdate();
        else
          m_batchUpdateable.EndUpdate( m_events, m_userData );
      }
    }
  }
}
