/*
 * Represents a file on the local disk as a file-system item by wrapping a FileInfo and caching its
 * attributes, three timestamps and size behind "knows" flags. The constructors normalize the path
 * and call SetFileInfo, which fills the cache when the file exists. After that a getter goes back
 * to disk only once DoRefresh has cleared its flag. Setters write through when the file exists and
 * always keep the value, so values set before the file exists are applied by DoCreate. Renaming
 * moves the file on disk and rebuilds the FileInfo, and DoDelete resets the cache to defaults.
 */
using System;
using System.IO;
using Xceed.Utils.Strings;
using Xceed.Utils.Exceptions;

namespace Xceed.FileSystem
{
  public class DiskFile : AbstractFile
  {
    #region Constructor

    /// <summary>
    /// Validates and resolves a path given by the caller; each rejection raises its own exception.
    /// </summary>
    public DiskFile( string fileName )
    {
      //Note that an exception must be thrown for each case.

      if( fileName == null )
        throw new ArgumentNullException( "fileName" );

      // TrimEnd with an empty array strips trailing white space, so "   " becomes empty and is
      // rejected by the next check.
      fileName = fileName.TrimEnd( new char[] { } );

      if( fileName.Length == 0 )
        throw new ArgumentException( "The file name is empty or contains only whitespace.", "fileName" );

      if( fileName.IndexOfAny( InvalidChars ) != -1 )
        throw new ArgumentException( "The file name contains invalid characters.", "fileName" );

      // Alternate separators become the primary one before resolving, so GetFileName and the
      // case-insensitive comparison in IsSameAs see a single separator kind.
      fileName = fileName.Replace( Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar );

      try
      {
        // Relative paths resolve against the current directory, e.g. "a.txt" with current
        // directory C:\work becomes C:\work\a.txt.
        fileName = Path.GetFullPath( fileName );
      }
      catch( Exception ex )
      {
        // A GetFullPath failure is handed to ThrowException.ThrowArgumentException with the
        // original exception as the cause.
        ThrowException.ThrowArgumentException( "The filename is invalid.", "filename", ex );
      }

      m_fullName = fileName;

      // A path ending in a separator, such as C:\temp\, yields an empty file name and is rejected
      // as a folder.
      m_name = StringCheck.ReplaceNull( Path.GetFileName( fileName ) );
      if( m_name.Length == 0 )
        throw new ArgumentException( "The file name represents a folder name.", "fileName" );

      try
      {
        // Only PathTooLongException is wrapped here; other errors from FileInfo propagate
        // unchanged.
        this.SetFileInfo( new FileInfo( m_fullName ) );
      }
      catch( PathTooLongException ptle )
      {
        throw new FileSystemIOException( "Unable to set FileInfo for file : " + this.FullName, null, ptle );
      }
    }

    /// <summary>
    /// Builds an item from a FileInfo that is already resolved, as DiskFolder.DoGetChildItems does,
    /// so no validation is repeated.
    /// </summary>
    internal DiskFile( FileInfo info )
    {
      if( info == null )
        throw new ArgumentNullException( "info" );

      m_fullName = info.FullName;
      m_name = info.Name;

      this.SetFileInfo( info );
    }

    #endregion

    #region AbstractItem overrides

    protected override string DoName
    {
      get
      {
        return m_name;
      }
      // Renames within the current folder. Setting the current name returns early without touching
      // the disk.
      set
      {
        if( value == this.Name )
          return;

        //Cannot use GetParentFullName, since it returns null if there's no parent.
        string parentDir = String.Empty;

        try
        {
          parentDir = StringCheck.ReplaceNull( Path.GetDirectoryName( m_fullName ) );
        }
        catch( PathTooLongException ptle )
        {
          throw new FileSystemIOException( "The parent's full name is too long for file : " + m_fullName, null, ptle );
        }

        // GetDirectoryName drops the trailing separator, so one is added back: C:\work\a.txt gives
        // C:\work, then C:\work\ plus b.txt.
        if( !parentDir.EndsWith( Path.DirectorySeparatorChar.ToString() ) )
          parentDir += Path.DirectorySeparatorChar;

        m_info.Refresh();

        // Only a file that exists is moved. For a file not on disk the rename happens in memory
        // only, and DoCreate later uses the new path.
        if( m_info.Exists )
        {
          try
          {
            // FileNotFoundException derives from IOException, so it must be caught first. A file
            // that vanishes between Refresh and MoveTo is ignored, while any other IOException,
            // such as an existing target, becomes ItemAlreadyExistsException.
            m_info.MoveTo( parentDir + value );
          }
          catch( FileNotFoundException )
          {
          }
          catch( IOException )
          {
            throw new ItemAlreadyExistsException( this );
          }
        }

        // The new path is recorded whether or not a move took place.
        m_fullName = parentDir + value;
        m_name = value;

        try
        {
          // SetFileInfo now points at the new path. If no file is there it clears only the flags,
          // so cached values survive for DoCreate.
          this.SetFileInfo( new FileInfo( m_fullName ) );
        }
        catch( PathTooLongException ptle )
        {
          throw new FileSystemIOException( "Unable to set FileInfo for file : " + this.FullName, null, ptle );
        }
      }
    }

    protected override string DoFullName
    {
      get
      {
        return m_fullName;
      }
    }

    protected override FileAttributes DoAttributes
    {
      get
      {
        // Reads the disk only while the flag is clear. For a missing file the flag stays clear and
        // the stored value is returned, which defaults to Normal.
        if( !m_knowsAttributes )
        {
          m_info.Refresh();
          if( m_info.Exists )
          {
            try
            {
              m_attributes = m_info.Attributes;
              m_knowsAttributes = true;
            }
            catch( FileNotFoundException )
            {
            }
          }
        }

        return m_attributes;
      }
      set
      {
        m_info.Refresh();
        if( m_info.Exists )
        {
          try
          {
            m_info.Attributes = value;
          }
          catch( FileNotFoundException )
          {
          }
        }

        // Cached even when the file does not exist, so DoCreate can apply it later.
        m_attributes = value;
        m_knowsAttributes = true;
      }
    }

    /// <summary>
    /// Same lazy read and write-through as DoAttributes. DateTime.MinValue means no value, and
    /// DoCreate skips it.
    /// </summary>
    protected override DateTime DoCreationDateTime
    {
      get
      {
        if( !m_knowsCreationTime )
        {
          m_info.Refresh();
          if( m_info.Exists )
          {
            try
            {
              m_creationTime = m_info.CreationTime;
              m_knowsCreationTime = true;
            }
            catch( FileNotFoundException )
            {
            }
          }
        }

        return m_creationTime;
      }
      set
      {
        m_info.Refresh();
        if( m_info.Exists )
        {
          try
          {
            m_info.CreationTime = value;
          }
          catch( FileNotFoundException )
          {
          }
        }

        m_creationTime = value;
        m_knowsCreationTime = true;
      }
    }

    /// <summary>
    /// Same pattern as DoCreationDateTime, applied to the last write time.
    /// </summary>
    protected override DateTime DoLastWriteDateTime
    {
      get
      {
        if( !m_knowsLastWriteTime )
        {
          m_info.Refresh();
          if( m_info.Exists )
          {
            try
            {
              m_lastWriteTime = m_info.LastWriteTime;
              m_knowsLastWriteTime = true;
            }
            catch( FileNotFoundException )
            {
            }
          }
        }

        return m_lastWriteTime;
      }
      set
      {
        m_info.Refresh();
        if( m_info.Exists )
        {
          try
          {
            m_info.LastWriteTime = value;
          }
          catch( FileNotFoundException )
          {
          }
        }

        m_lastWriteTime = value;
        m_knowsLastWriteTime = true;
      }
    }

    /// <summary>
    /// Same pattern as DoCreationDateTime, applied to the last access time.
    /// </summary>
    protected override DateTime DoLastAccessDateTime
    {
      get
      {
        if( !m_knowsLastAccessTime )
        {
          m_info.Refresh();

          if( m_info.Exists )
          {
            try
            {
              m_lastAccessTime = m_info.LastAccessTime;
              m_knowsLastAccessTime = true;
            }
            catch( FileNotFoundException )
            {
            }
          }
        }

        return m_lastAccessTime;
      }
      set
      {
        m_info.Refresh();
        if( m_info.Exists )
        {
          try
          {
            m_info.LastAccessTime = value;
          }
          catch( FileNotFoundException )
          {
          }
        }

        m_lastAccessTime = value;
        m_knowsLastAccessTime = true;
      }
    }

    /// <summary>
    /// Each call returns a new DiskFolder built from the file's containing directory.
    /// </summary>
    protected override AbstractFolder DoParentFolder
    {
      get
      {
        return new DiskFolder( m_info.Directory );
      }
    }

    protected override AbstractFolder DoRootFolder
    {
      get
      {
        return new DiskFolder( m_info.Directory.Root );
      }
    }

    /// <summary>
    /// Refreshes first so the answer reflects the disk now, not when the FileInfo was created.
    /// </summary>
    protected override bool DoExists
    {
      get
      {
        m_info.Refresh();
        return m_info.Exists;
      }
    }

    /// <summary>
    /// Unlike the timestamps, size has no fallback. A missing file raises
    /// ItemDoesNotExistException, including one removed between Refresh and reading Length.
    /// </summary>
    protected override long DoSize
    {
      get
      {
        if( !m_knowsSize )
        {
          m_info.Refresh();

          if( !m_info.Exists )
            throw new ItemDoesNotExistException( this );

          try
          {
            m_size = m_info.Length;
            m_knowsSize = true;
          }
          catch( FileNotFoundException fnfe )
          {
            throw new ItemDoesNotExistException( this, fnfe );
          }
        }

        return m_size;
      }
    }

    /// <summary>
    /// Disk files report no batch-updateable object.
    /// </summary>
    protected override IBatchUpdateable BatchUpdateable
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Only clears flags. The next getter reloads from disk, and the old values remain as fallbacks
    /// if the file is gone.
    /// </summary>
    protected override void DoRefresh( FileSystemEventsSession session )
    {
      m_knowsAttributes = false;
      m_knowsCreationTime = false;
      m_knowsLastWriteTime = false;
      m_knowsLastAccessTime = false;
      m_knowsSize = false;
    }

    protected internal override void DoDelete( FileSystemEventsSession session )
    {
      m_info.Refresh();
      if( !m_info.Exists )
        throw new ItemDoesNotExistException( this );

      // A read-only file is refused rather than having its attribute cleared.
      if( ( m_info.Attributes & FileAttributes.ReadOnly ) == FileAttributes.ReadOnly )
        throw new ItemIsReadOnlyException( this );

      try
      {
        m_info.Delete();
      }
      catch( Exception ex )
      {
        // Any failure of Delete is wrapped in FileSystemException, with the original exception
        // kept as the inner exception.
        throw new FileSystemException( "The file could not be deleted because it is currently in use.", this, ex );
      }

      // Marks defaults as known so the getters don't touch the disk. MinValue times are skipped by
      // a later DoCreate, and size stays unknown so DoSize throws until the file exists again.
      m_creationTime = DateTime.MinValue;
      m_knowsCreationTime = true;
      m_lastAccessTime = DateTime.MinValue;
      m_knowsLastAccessTime = true;
      m_lastWriteTime = DateTime.MinValue;
      m_knowsLastWriteTime = true;
      m_attributes = FileAttributes.Normal;
      m_knowsAttributes = true;
      m_size = 0;
      m_knowsSize = false;
    }

    /// <summary>
    /// The returned stream belongs to the caller, who must close it.
    /// </summary>
    protected override Stream DoOpenRead( FileSystemEventsSession session, FileShare share )
    {
      m_info.Refresh();
      if( !m_info.Exists )
        throw new ItemDoesNotExistException( this );

      try
      {
        return m_info.Open( FileMode.Open, FileAccess.Read, share );
      }
      catch( IOException ioe )
      {
        throw new FileSystemIOException( "The file item could not be opened for reading.", this, ioe );
      }
    }

    protected override Stream DoOpenWrite( FileSystemEventsSession session, bool overwrite, FileShare share )
    {
      m_info.Refresh();
      if( !m_info.Exists )
        throw new ItemDoesNotExistException( this );

      if( ( m_info.Attributes & FileAttributes.ReadOnly ) == FileAttributes.ReadOnly )
        throw new ItemIsReadOnlyException( this );

      try
      {
        // Size is invalidated before opening because any write may change it.
        m_knowsSize = false;

        // Overwrite uses FileMode.Create, which truncates an existing file to zero length.
        if( overwrite )
          return m_info.Open( FileMode.Create, FileAccess.Write, share );
        else
        {
          // Otherwise the file is opened at its start and the stream seeks to the end so writes
          // append. If seeking fails, the stream is closed and reopened with FileMode.Append.
          Stream temp = m_info.Open( FileMode.Open, FileAccess.Write, share );

          try
          {
            temp.Seek( 0, SeekOrigin.End );
            return temp;
          }
          catch
          {
            temp.Close();
            return m_info.Open( FileMode.Append, FileAccess.Write, share );
          }
        }
      }
      catch( IOException ioe )
      {
        throw new FileSystemIOException( "The file item could not be opened for writing.", this, ioe );
      }
    }

    protected internal override void DoCreate( FileSystemEventsSession session )
    {
      m_info.Refresh();
      if( m_info.Exists )
        throw new ItemAlreadyExistsException( this );

      bool created = false;

      // Create returns an open FileStream, which is closed at once so the new empty file is not
      // left locked. The created flag tells the cleanup below that a file now exists.
      try
      {
        //Create the file.
        m_info.Create().Close();
        created = true;

        //Set the file's dates.

        if( m_creationTime != DateTime.MinValue )
        {
          // Times set while the file did not exist are applied now; any left at MinValue keep what
          // the OS chose.
          m_info.CreationTime = m_creationTime;
          m_knowsCreationTime = true;
        }

        if( m_lastWriteTime != DateTime.MinValue )
        {
          m_info.LastWriteTime = m_lastWriteTime;
          m_knowsLastWriteTime = true;
        }

        if( m_lastAccessTime != DateTime.MinValue )
        {
          m_info.LastAccessTime = m_lastAccessTime;
          m_knowsLastAccessTime = true;
        }

        //Set the file's attributes.

        try
        {
          // On ArgumentException the attributes are marked unknown, so the next read fetches the
          // real ones instead of trusting the cache.
          m_info.Attributes = m_attributes;
          m_knowsAttributes = true;
        }
        catch( ArgumentException )
        {
          //Must have attributes that cannot be set.
          m_knowsAttributes = false;
        }

        //Do the remaining things.
        m_size = 0;
        // A newly created file is empty, so size zero is known without reading the disk.
        m_knowsSize = true;
      }
      catch( Exception ex )
      {
        //Remove the file if necessary.
        try
        {
          // Cleanup failures are swallowed so that the original error is the one reported.
          if( created )
            m_info.Delete();
        }
        catch { }

        throw new FileSystemException( "The physical file represented by the item could not be created.", this, ex );
      }
    }

    /// <summary>
    /// Only another DiskFile can match; a DiskFolder with the same path does not.
    /// </summary>
    public override bool IsSameAs( FileSystemItem target )
    {
      //Note that as such, pretty much every type of FileSystemItem could overload this method.
      if( target == null )
        return false;

      // Compares paths as ordinal, case-insensitive strings, so "C:\A" and "c:\a" match.
      return (
        ( target is DiskFile ) &&
        String.Equals( m_fullName, target.FullName, StringComparison.OrdinalIgnoreCase )
      );
    }

    /// <summary>
    /// A leading separator such as \temp counts as not rooted, even though GetPathRoot returns \
    /// for it. C:\temp is rooted and temp\a is not.
    /// </summary>
    protected override bool IsPathRooted( string path )
    {
      path = path.Replace( Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar );

      //A non-rooted path has a DirectorySeparatorChar as a prefix.
      if( path.StartsWith( Path.DirectorySeparatorChar.ToString() ) )
        return false;

      //An empty root path means that it's not rooted.
      try
      {
        return ( StringCheck.ReplaceNull( Path.GetPathRoot( path ) ).Length != 0 );
      }
      catch( PathTooLongException ptle )
      {
        throw new FileSystemIOException( "The root path is too long for path : " + path, null, ptle );
      }
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Fills every cache at once when the file exists. Otherwise only the flags are cleared, and
    /// stored values, such as ones set before creation, are kept.
    /// </summary>
    private void SetFileInfo( FileInfo info )
    {
      m_info = info;
      if( m_info.Exists )
      {
        m_attributes = m_info.Attributes;
        m_knowsAttributes = true;

        m_creationTime = m_info.CreationTime;
        m_knowsCreationTime = true;
        m_lastAccessTime = m_info.LastAccessTime;
        m_knowsLastAccessTime = true;
        m_lastWriteTime = m_info.LastWriteTime;
        m_knowsLastWriteTime = true;

        m_size = m_info.Length;
        m_knowsSize = true;
      }
      else
      {
        m_knowsAttributes = false;
        m_knowsCreationTime = false;
        m_knowsLastAccessTime = false;
        m_knowsLastWriteTime = false;
        m_knowsSize = false;
      }
    }
    #endregion

    #region Private fields

    private string m_name;
    private string m_fullName;

    /// <summary>
    /// A set flag means the matching field holds a disk reading or a value set in code; a clear
    /// flag makes the getter reload from disk.
    /// </summary>
    private bool m_knowsAttributes;
    private bool m_knowsCreationTime;
    private bool m_knowsLastWriteTime;
    private bool m_knowsLastAccessTime;

    private long m_size;
    private bool m_knowsSize;

    private FileInfo m_info;

    /// <summary>
    /// Defaults returned while the file does not exist; MinValue marks an unset time.
    /// </summary>
    private FileAttributes m_attributes = FileAttributes.Normal;
    private DateTime m_creationTime = DateTime.MinValue;
    private DateTime m_lastWriteTime = DateTime.MinValue;
    private DateTime m_lastAccessTime = DateTime.MinValue;

    #endregion
  }
}
