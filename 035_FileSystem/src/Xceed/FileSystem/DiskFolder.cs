/*
 * Represents a folder on the local disk by wrapping a DirectoryInfo and caching its attributes and
 * three timestamps behind "knows" flags, as DiskFile does but without size. Each folder keeps two
 * paths. FullName always ends with a separator so child names can be appended directly, while
 * m_fullNameForIO drops it except for a root, where the separator belongs to the root itself.
 * Child listing, DoGetFile and DoGetFolder build new DiskFile and DiskFolder items from these
 * paths. Setters write through when the folder exists, and DoCreate applies stored values to a new
 * folder.
 */
using System;
using System.IO;
using Xceed.Utils.Strings;
using Xceed.Utils.Exceptions;

namespace Xceed.FileSystem
{
  public class DiskFolder : AbstractFolder
  {
    #region Constructors

    public DiskFolder( string folderName )
    {
      //Note that an exception must be thrown for each case.

      if( folderName == null )
        throw new ArgumentNullException( "folderName" );

      // TrimEnd with an empty array strips trailing white space, so a blank name becomes empty and
      // is rejected next.
      folderName = folderName.TrimEnd( new char[] { } );

      if( folderName.Length == 0 )
        throw new ArgumentException( "The folder name is empty or contains only whitespace.", "folderName" );

      if( folderName.IndexOfAny( InvalidChars ) != -1 )
        throw new ArgumentException( "The folder name contains invalid characters.", "folderName" );

      folderName = folderName.Replace( Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar );

      try
      {
        // Relative names resolve against the current directory.
        m_fullName = Path.GetFullPath( folderName );
      }
      catch( Exception ex )
      {
        ThrowException.ThrowArgumentException( "The folder name is invalid.", "folderName", ex );
      }

      // Adds the trailing separator, e.g. C:\temp becomes C:\temp\.
      if( !m_fullName.EndsWith( Path.DirectorySeparatorChar.ToString() ) )
        m_fullName += Path.DirectorySeparatorChar;

      string fullName = String.Empty;

      try
      {
        fullName = Path.GetPathRoot( m_fullName );
      }
      catch( PathTooLongException ptle )
      {
        throw new FileSystemIOException( "The folder's full name is too long for folder : " + this.FullName, null, ptle );
      }

      //Cannot use GetFullName of the fullName, since it returns null if there's no parent.
      if( !fullName.EndsWith( Path.DirectorySeparatorChar.ToString() ) )
        fullName += Path.DirectorySeparatorChar;

      // Detects a root by comparing lengths. For C:\ the root is also C:\, so the folder is a root
      // with an empty name and keeps its separator for I/O. For C:\temp\ the root is shorter,
      // giving the I/O path C:\temp and the name temp.
      if( m_fullName.Length == fullName.Length )
      {
        m_fullNameForIO = m_fullName;
        m_name = String.Empty;

        m_isRoot = true;
      }
      else
      {
        m_fullNameForIO = m_fullName.TrimEnd( Path.DirectorySeparatorChar );
        m_name = StringCheck.ReplaceNull( Path.GetFileName( m_fullNameForIO ) );
      }

      try
      {
        // Only PathTooLongException is wrapped; other DirectoryInfo errors propagate.
        this.SetDirectoryInfo( new DirectoryInfo( m_fullNameForIO ) );
      }
      catch( PathTooLongException ptle )
      {
        throw new FileSystemIOException( "Unable to set DirectoryInfo for folder : " + this.FullName, null, ptle );
      }
    }

    /// <summary>
    /// Detects a root through Parent being null rather than by comparing lengths. Only a non-root
    /// folder is given a name here.
    /// </summary>
    internal DiskFolder( DirectoryInfo info )
    {
      if( info == null )
        throw new ArgumentNullException( "info" );

      m_fullNameForIO = info.FullName;

      // DirectoryInfo.FullName of a root such as C:\ already ends with a separator; other folders
      // do not, so one is appended for m_fullName.
      if( m_fullNameForIO.EndsWith( Path.DirectorySeparatorChar.ToString() ) )
      {
        m_fullName = m_fullNameForIO;
      }
      else
      {
        m_fullName = m_fullNameForIO + Path.DirectorySeparatorChar;
      }

      m_isRoot = ( info.Parent == null );

      if( !m_isRoot )
        m_name = info.Name;

      this.SetDirectoryInfo( info );
    }

    #endregion

    #region AbstractItem overrides

    protected override string DoName
    {
      get
      {
        return m_name;
      }
      // Setting the current name returns early. Otherwise the folder is moved within its parent,
      // or renamed in memory only if it is not on disk.
      set
      {
        if( value == this.Name )
          return;

        //Cannot use GetParentFullName, since it returns null if there's no parent.
        string parentDir = String.Empty;

        try
        {
          // Uses the I/O path without the trailing separator so GetDirectoryName returns the real
          // parent: C:\work\old gives C:\work.
          parentDir = StringCheck.ReplaceNull( Path.GetDirectoryName( m_fullNameForIO ) );
        }
        catch( PathTooLongException ptle )
        {
          throw new FileSystemIOException( "The parent folder full name is too long for folder : " + m_fullNameForIO, null, ptle );
        }

        if( !parentDir.EndsWith( Path.DirectorySeparatorChar.ToString() ) )
          parentDir += Path.DirectorySeparatorChar;

        m_info.Refresh();

        if( m_info.Exists )
        {
          try
          {
            // FileNotFoundException is caught before IOException, from which it derives. A folder
            // that vanished is ignored, and other IO failures become ItemAlreadyExistsException.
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

        // Both path forms are rebuilt: FullName with the trailing separator, the I/O path without
        // it.
        m_fullName = parentDir + value + Path.DirectorySeparatorChar;
        m_fullNameForIO = parentDir + value;
        m_name = value;

        try
        {
          // When no folder exists at the new path, SetDirectoryInfo clears only the flags and
          // keeps the values for DoCreate.
          this.SetDirectoryInfo( new DirectoryInfo( m_fullNameForIO ) );
        }
        catch( PathTooLongException ptle )
        {
          throw new FileSystemIOException( "Unable to set DirectoryInfo for folder : " + this.FullName, null, ptle );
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
        // Reads the disk only while the flag is clear. A missing folder returns the stored value,
        // which defaults to Directory | Normal.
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

        // Cached even when the folder does not exist, so DoCreate can apply it.
        m_attributes = value;
        m_knowsAttributes = true;
      }
    }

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
      // Unlike the getters, the folder timestamp setters also wrap PathTooLongException and other
      // IOException, such as from a folder in use. PathTooLongException is caught first because it
      // derives from IOException.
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
          catch( PathTooLongException ptle )
          {
            throw new FileSystemIOException( "The folder's full name is too long for folder : " + this.FullName, null, ptle );
          }
          catch( IOException ioe )
          {
            throw new FileSystemIOException( "The folder's CreationDateTime could not be changed because it is currently in use.", this, ioe );
          }
        }

        m_creationTime = value;
        m_knowsCreationTime = true;
      }
    }

    /// <summary>
    /// Same lazy read and write-through as DoCreationDateTime, applied to the last write time.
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
          catch( PathTooLongException ptle )
          {
            throw new FileSystemIOException( "The folder's full name is too long for folder : " + this.FullName, null, ptle );
          }
          catch( IOException ioe )
          {
            throw new FileSystemIOException( "The folder's LastWriteDateTime could not be changed because it is currently in use.", this, ioe );
          }
        }

        m_lastWriteTime = value;
        m_knowsLastWriteTime = true;
      }
    }

    /// <summary>
    /// Same lazy read and write-through as DoCreationDateTime, applied to the last access time.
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
          catch( PathTooLongException ptle )
          {
            throw new FileSystemIOException( "The folder's full name is too long for folder : " + this.FullName, null, ptle );
          }
          catch( IOException ioe )
          {
            throw new FileSystemIOException( "The folder's LastAccessDateTime could not be changed because it is currently in use.", this, ioe );
          }
        }

        m_lastAccessTime = value;
        m_knowsLastAccessTime = true;
      }
    }

    /// <summary>
    /// For a root, DirectoryInfo.Parent is null, and the internal constructor throws
    /// ArgumentNullException for it.
    /// </summary>
    protected override AbstractFolder DoParentFolder
    {
      get
      {
        return new DiskFolder( m_info.Parent );
      }
    }

    protected override AbstractFolder DoRootFolder
    {
      get
      {
        // Each call returns a new DiskFolder for the root of this folder's path.
        return new DiskFolder( m_info.Root );
      }
    }

    protected override bool DoExists
    {
      get
      {
        // Refreshes first so the answer reflects the disk now.
        m_info.Refresh();
        return m_info.Exists;
      }
    }

    protected override IBatchUpdateable BatchUpdateable
    {
      get
      {
        // Disk folders report no batch-updateable object.
        return null;
      }
    }

    /// <summary>
    /// Lists folders first, then files. With 2 subfolders and 3 files, indexes 0-1 hold DiskFolder
    /// items and 2-4 hold DiskFile items. Each child is a new item primed from the DirectoryInfo or
    /// FileInfo returned by the listing.
    /// </summary>
    protected override FileSystemItem[] DoGetChildItems( FileSystemEventsSession session )
    {
      m_info.Refresh();
      if( !m_info.Exists )
        throw new ItemDoesNotExistException( this );

      DirectoryInfo[] dirs = m_info.GetDirectories();
      FileInfo[] files = m_info.GetFiles();

      int dirsCount = dirs.Length;
      FileSystemItem[] childItems = new FileSystemItem[ dirsCount + files.Length ];

      for( int i = 0; i < dirsCount; i++ )
        childItems[ i ] = new DiskFolder( dirs[ i ] );

      for( int i = 0; i < files.Length; i++ )
        childItems[ dirsCount + i ] = new DiskFile( files[ i ] );

      return childItems;
    }

    protected internal override void DoDelete( FileSystemEventsSession session )
    {
      m_info.Refresh();
      if( !m_info.Exists )
        throw new ItemDoesNotExistException( this );

      // A read-only folder is refused rather than having its attribute cleared.
      if( ( m_info.Attributes & FileAttributes.ReadOnly ) == FileAttributes.ReadOnly )
        throw new ItemIsReadOnlyException( this );

      try
      {
        // DirectoryInfo.Delete without arguments is not recursive, so deleting a folder with
        // contents fails and is reported as FileSystemException.
        m_info.Delete();
      }
      catch( Exception ex )
      {
        throw new FileSystemException( "The file could not be deleted because it is currently in use.", this, ex );
      }

      // Resets the cache to known defaults, as DiskFile does; a folder has no size to reset.
      m_creationTime = DateTime.MinValue;
      m_knowsCreationTime = true;
      m_lastAccessTime = DateTime.MinValue;
      m_knowsLastAccessTime = true;
      m_lastWriteTime = DateTime.MinValue;
      m_knowsLastWriteTime = true;
      m_attributes = FileAttributes.Directory | FileAttributes.Normal;
      m_knowsAttributes = true;
    }

    protected internal override void DoCreate( FileSystemEventsSession session )
    {
      m_info.Refresh();

      if( m_info.Exists )
        throw new ItemAlreadyExistsException( this );

      bool created = false;

      try
      {
        // The created flag marks that a folder now exists, so the cleanup below knows to remove it
        // if a later step fails.
        m_info.Create();
        created = true;

        // Times set before the folder existed are applied now; any left at MinValue are skipped.
        if( m_creationTime != DateTime.MinValue )
        {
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

        // Any failure while setting attributes, not only ArgumentException as in DiskFile, leaves
        // them unknown so the next read goes to disk.
        try
        {
          //Note that DiskFolder will always add the Directory
          //FileAttributes, which can be worked around manually.
          m_info.Attributes = m_attributes;
          m_knowsAttributes = true;

        }
        catch
        {
          //Note that attributes above are merely an approximation of the
          //ones retreived by GetAttributes, which will need to be re-retrieved.
          m_knowsAttributes = false;
        }
      }
      catch( Exception ex )
      {
        //Remove the folder if necessary.
        try
        {
          // Cleanup failures are swallowed so the original error is the one reported.
          if( created )
            m_info.Delete();
        }
        catch { }

        throw new FileSystemException( "The physical folder represented by the item could not be created.", this, ex );
      }
    }

    /// <summary>
    /// Only clears flags; the next getter reloads from disk.
    /// </summary>
    protected override void DoRefresh( FileSystemEventsSession session )
    {
      m_knowsAttributes = false;
      m_knowsCreationTime = false;
      m_knowsLastWriteTime = false;
      m_knowsLastAccessTime = false;
    }

    /// <summary>
    /// FullName ends with a separator, so C:\temp\ plus a.txt gives C:\temp\a.txt. The DiskFile
    /// constructor validates the name, and the file need not exist.
    /// </summary>
    protected override AbstractFile DoGetFile( FileSystemEventsSession session, string fileName )
    {
      return new DiskFile( this.FullName + fileName );
    }

    /// <summary>
    /// Built the same way as DoGetFile; the DiskFolder constructor adds the trailing separator.
    /// </summary>
    protected override AbstractFolder DoGetFolder( FileSystemEventsSession session, string folderName )
    {
      return new DiskFolder( this.FullName + folderName );
    }

    /// <summary>
    /// Only another DiskFolder can match; a DiskFile with the same path does not.
    /// </summary>
    public override bool IsSameAs( FileSystemItem target )
    {
      //Note that as such, pretty much every type of FileSystemItem could overload this method.
      if( target == null )
        return false;

      // Compares FullName strings, which always end with a separator, as ordinal, case-insensitive
      // strings, so "C:\a" given two ways or as "c:\A" yields the same result.
      return (
        ( target is DiskFolder ) &&
        String.Equals( this.FullName, target.FullName, StringComparison.OrdinalIgnoreCase )
      );
    }

    /// <summary>
    /// A leading separator such as \temp counts as not rooted; C:\temp is rooted and sub\a is not.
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
        return StringCheck.ReplaceNull( Path.GetPathRoot( path ) ).Length != 0;
      }
      catch( PathTooLongException ptle )
      {
        throw new FileSystemIOException( "The folder's full name is too long for folder : " + path, null, ptle );
      }
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Fills every cache when the folder exists. Otherwise only the flags are cleared, so values
    /// set before creation are kept.
    /// </summary>
    private void SetDirectoryInfo( DirectoryInfo info )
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
      }
      else
      {
        m_knowsAttributes = false;
        m_knowsCreationTime = false;
        m_knowsLastAccessTime = false;
        m_knowsLastWriteTime = false;
      }
    }

    #endregion

    #region Private fields

    private string m_name;
    private string m_fullName;
    //This is the exact full name to use with I/O operations,
    //which is different from the full name for root foldes.
    private string m_fullNameForIO;

    /// <summary>
    /// A set flag means the matching field holds a disk reading or a value set in code; a clear
    /// flag makes the getter reload from disk.
    /// </summary>
    private bool m_knowsAttributes;
    private bool m_knowsCreationTime;
    private bool m_knowsLastWriteTime;
    private bool m_knowsLastAccessTime;

    /// <summary>
    /// Replaced by SetDirectoryInfo on construction and after each rename.
    /// </summary>
    private DirectoryInfo m_info;

    //Note that DiskFolder will always add the Directory
    //FileAttribute, which can be worked around manually.
    private FileAttributes m_attributes = FileAttributes.Directory | FileAttributes.Normal;
    /// <summary>
    /// MinValue marks an unset time, which DoCreate leaves alone.
    /// </summary>
    private DateTime m_creationTime = DateTime.MinValue;
    private DateTime m_lastWriteTime = DateTime.MinValue;
    private DateTime m_lastAccessTime = DateTime.MinValue;

    #endregion
  }
}
