using System;
using System.IO;
using System.Collections.Generic;

namespace Xceed.FileSystem
{
  public abstract class AbstractFolder :
    FileSystemItem
  {
    protected Boolean m_isRoot;

    public Boolean IsRoot
    {
      get
      {
        //[BackwardCompat(2.1->3.0)]
        try
        {
          return this.DoIsRoot;
        }
        catch( Exception e )
        {
          throw this.PrepareException( e );
        }
      }

    }

    /// <summary>
    /// Creates a file with the specified relative name.  The replaceIfExists Boolean
    /// parameter determines whether or not an existing file with the same name gets replaced.
    /// </summary>
    /// <param name="relativeName">The path of the file.</param>
    /// <param name="replaceIfExists">Determines whether or not an existing file with the same name gets replaced.</param>
    public AbstractFile CreateFile( String relativeName, Boolean replaceIfExists )
    {
      return CreateFile( FileSystemEvents.Empty, null, relativeName, replaceIfExists );
    }

    /// <summary>
    /// Creates a file using the specified events, parameters and user data.  The
    /// replaceIfExists Boolean parameter determines whether or not an existing file
    /// with the same name gets replaced.
    /// </summary>
    /// <param name="events">An object that receives notifications when events occur.</param>
    /// <param name="userData">An object that contains additional user data.</param>
    /// <param name="relativeName">The path of the file.</param>
    /// <param name="replaceIfExists">Determines whether or not an existing file with the same name gets replaced.</param>
    public AbstractFile CreateFile( FileSystemEvents events, object userData, String relativeName, Boolean replaceIfExists )
    {
      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      AbstractFile file = this.GetFile( relativeName );

      try
      {
        FileSystemEventsSession session = events.CreateSession( this, userData );
        session.CurrentItem = this;

        using( AutoBatchUpdate auto = new AutoBatchUpdate( this.BatchUpdateable, events, userData ) )
        {
          if( file.Exists )
          {
            if( !replaceIfExists )
            {
              throw new ItemAlreadyExistsException( file );
            }

            // A failed delete is offered to the session. If the session declines a retry,
            // CreateFile returns null instead of throwing.
            Boolean retry = false;
            do
            {
              retry = false;
              try
              {
                file.DoDelete( session );
              }
              catch( Exception exception )
              {
                retry = session.OnException( exception );
                if( !retry )
                {
                  return null;
                }
              }
            } while( retry );
          }

          file.Create( session.Events, session.UserData );

          return file;
        }
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    public AbstractFolder CreateFolder( String relativeName )
    {
      return CreateFolder( FileSystemEvents.Empty, null, relativeName );
    }

    public AbstractFolder CreateFolder( FileSystemEvents events, object userData, String relativeName )
    {
      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      AbstractFolder folder = this.GetFolder( relativeName );

      try
      {
        FileSystemEventsSession session = events.CreateSession( this, userData );
        session.CurrentItem = this;

        using( AutoBatchUpdate auto = new AutoBatchUpdate( this.BatchUpdateable, events, userData ) )
        {
          // CreateFolder is idempotent: an existing folder is returned as it is, without error.
          if( folder.Exists )
          {
            return folder;
          }

          folder.Create( session.Events, session.UserData );
          return folder;
        }
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    /// <summary>
    /// Returns a file in this folder using a path relative to the folder.
    /// </summary>
    /// <remarks>
    /// <para>Example:</para>
    /// <code>
    /// AbstractFolder currentFolder = (AbstractFolder)fileSystem.Items[ @":some.zip/archive/" ];
    /// AbstractFile subdocument = currentFolder.GetFile("sub/document2.xml");
    /// </code>
    /// <para>
    /// In that case, the document item does not actually exist in the file system, yet it
    /// is still contained in the item collection of the file system.
    /// </para>
    /// <para>Exceptions</para>
    /// <para><see cref="ArgumentNullException">Thrown when events or relativeName are null.</see></para>
    /// <para><see cref="ArgumentException">Thrown when relativeName is empty or contains only whitespace, or when it
    /// specifies a folder but no file name.</see></para>
    /// <para><see cref="T:Xceed.FileSystem.FileSystemException">Thrown when the item does not exist in the file
    /// system or the file system's version of the item's type does not match
    /// the actual item's type in a (potentially remote) file system.</see></para>
    /// <para><see cref="T:Xceed.FileSystem.FileSystemInternalException">Thrown when any non-FileSystemException
    /// occurs while getting the file.</see></para>
    /// <para><see cref="T:Xceed.FileSystem.FileSystemIOException">Thrown when an input/output exception occurs
    /// within the file system implementation.</see></para>
    /// </remarks>
    /// <param name="relativeName">The path of the file relative to the current folder.
    /// </param>
    public AbstractFile GetFile( String relativeName )
    {
      return GetFile( FileSystemEvents.Empty, null, relativeName );
    }

    /// <summary>
    /// Returns a file in this folder using a path relative to the folder.
    /// </summary>
    /// <param name="relativeName">The path of the file relative to the folder.
    /// </param>
    public AbstractFile GetFile( FileSystemEvents events, object userData, String relativeName )
    {
      // Check pre-conditions
      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      if( relativeName == null )
      {
        throw new ArgumentNullException( "relativeName" );
      }

      // Only trailing whitespace is trimmed. Leading spaces stay part of the name.
      relativeName = relativeName.TrimEnd();

      if( relativeName.Length == 0 )
      {
        throw new ArgumentException( "The relative name is empty or contains only whitespace.", "relativeName" );
      }

      if( relativeName.IndexOfAny( this.InvalidChars ) != -1 )
      {
        throw new ArgumentException( "The relative name contains invalid characters.", "relativeName" );
      }

      // The test uses only the platform separator. A name ending in the alternate separator passes
      // this check and is normalized later.
      if( relativeName.EndsWith( Path.DirectorySeparatorChar.ToString() ) )
      {
        throw new ArgumentException( "The relative name specifies a folder without a file name.", "relativeName" );
      }

      if( this.IsPathRooted( relativeName ) )
      {
        throw new ArgumentException( "The relative name cannot be an absolute path.", "relativeName" );
      }

      // Get the file
      try
      {
        FileSystemEventsSession session = events.CreateSession( this, userData );
        session.CurrentItem = this;
        return this.GetFileFromRelativeName( session, relativeName );
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    /// <summary>
    /// Returns a folder in this folder using a path relative to the folder.
    /// </summary>
    /// <remarks>
    /// <para>Example:</para>
    /// <code>
    /// AbstractFolder currentFolder = (AbstractFolder)fileSystem.Items[ @":some.zip/archive/" ];
    /// AbstractFolder subfolder = currentFolder.GetFolder("sub/subsub/");
    /// </code>
    /// <para>
    /// In that case, the folder item does not actually exist in the file system, yet it
    /// is still contained in the item collection of the file system.
    /// </para>
    /// <para>Exceptions:</para>
    /// <para><see cref="ArgumentNullException">Thrown when events or relativeName is null.</see></para>
    /// <para><see cref="ArgumentException">Thrown when relativeName is empty or contains only whitespace.</see></para>
    /// <para><see cref="T:Xceed.FileSystem.FileSystemException">Thrown when the item does not exist in the
    /// file system or the file system's version of the item's type does not match the actual item's type
    /// in a (potentially remote) file system.</see></para>
    /// <para><see cref="T:Xceed.FileSystem.FileSystemInternalException">Thrown when any non-FileSystemException
    /// occurs while getting the folder.</see></para>
    /// <para><see cref="T:Xceed.FileSystem.FileSystemIOException">Thrown when an input/output exception occurs
    /// within the file system implementation.</see></para>
    /// </remarks>
    /// <param name="relativeName">The path of the folder relative to the current folder.
    /// </param>
    public AbstractFolder GetFolder( String relativeName )
    {
      return GetFolder( FileSystemEvents.Empty, null, relativeName );
    }

    /// <summary>
    /// Returns a folder in this folder using a path relative to the folder.
    /// </summary>
    /// <param name="relativeName">The path of the folder relative to the current folder.
    /// </param>
    public AbstractFolder GetFolder( FileSystemEvents events, object userData, String relativeName )
    {
      // Check pre-conditions
      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      if( relativeName == null )
      {
        throw new ArgumentNullException( "relativeName" );
      }

      relativeName = relativeName.TrimEnd();

      if( relativeName.Length == 0 )
      {
        throw new ArgumentException( "The relative name is empty or contains only whitespace.", "relativeName" );
      }

      if( relativeName.IndexOfAny( this.InvalidChars ) != -1 )
      {
        throw new ArgumentException( "The relative name contains invalid characters.", "relativeName" );
      }

      if( this.IsPathRooted( relativeName ) )
      {
        throw new ArgumentException( "The relative name cannot be an absolute path.", "relativeName" );
      }

      // Get the folder
      try
      {
        FileSystemEventsSession session = events.CreateSession( this, userData );
        session.CurrentItem = this;
        return this.GetFolderFromRelativeName( session, relativeName );
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    /// <summary>
    /// See GetFiles( FileSystemEvents, Object,  Boolean, Object[] ) for additional information.
    /// </summary>
    public AbstractFile[] GetFiles( Boolean recursive, params object[] filters )
    {
      return GetFiles( FileSystemEvents.Empty, null, recursive, filters );
    }

    /// <summary>
    /// Returns the files in this folder that match the specified filters.  
    /// </summary>
    /// <remarks>
    /// <para>Exceptions:
    /// </para>
    /// <para><see cref="ArgumentNullException">Thrown when events is null.</see></para>
    /// <para><see cref="T:Xceed.FileSystem.FileSystemException">Thrown when the item does not exist
    /// in the file system or the file system's version of the item's type does not match the actual item's
    /// type in a (potentially remote) file system.</see></para>
    /// <para><see cref="T:Xceed.FileSystem.FileSystemInternalException">Thrown when any non-FileSystemException
    /// occurs while getting the files.</see></para>
    /// <para><see cref="T:Xceed.FileSystem.FileSystemIOException">Thrown when an input/output exception occurs
    /// within the file system implementation.</see></para>
    /// </remarks>
    /// <param name="recursive">Determines whether to get the files in the current folder only, or
    /// also in its sub-folders.</param>
    /// <param name="filters">Specifies the <see cref="T:Xceed.FileSystem.Filter"/> criteria that
    /// will be used to filter the items obtained.</param>
    public AbstractFile[] GetFiles( FileSystemEvents events, object userData, Boolean recursive, params object[] filters )
    {
      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      if( !this.Exists )
      {
        throw new ItemDoesNotExistException( this );
      }

      Filter[] filterItems = Filter.GetFiltersFromParams( filters );

      try
      {
        FileSystemEventsSession session = events.CreateSession( this, userData );
        return this.DoGetFiles( session, recursive, filterItems );
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    /// <summary>
    /// See GetFolders( FileSystemEvents, Object,  Boolean, Object[] ) for additional information.
    /// </summary>
    /// <param name="recursive"></param>
    /// <param name="filters"></param>
    public AbstractFolder[] GetFolders( Boolean recursive, params object[] filters )
    {
      return GetFolders( FileSystemEvents.Empty, null, recursive, filters );
    }

    /// <summary>
    /// Returns the sub-folders contained in the current folder using the specified file system events, user data, and filters.
    /// </summary>
    /// <param name="events"></param>
    /// <param name="userData"></param>
    /// <param name="recursive"></param>
    /// <param name="filters"></param>
    /// <returns></returns>
    public AbstractFolder[] GetFolders( FileSystemEvents events, object userData, Boolean recursive, params object[] filters )
    {
      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      if( !this.Exists )
      {
        throw new ItemDoesNotExistException( this );
      }

      Filter[] filterItems = Filter.GetFiltersFromParams( filters );

      try
      {
        FileSystemEventsSession session = events.CreateSession( this, userData );
        return this.DoGetFolders( session, recursive, filterItems );
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    /// <summary>
    /// Returns a recursive or non-recursive collection of items in the current
    /// folder.
    /// </summary>
    /// <remarks>
    /// An unsorted collection of items are returned. You may want to apply a
    /// <see cref="T:Xceed.FileSystem.Sorting"/> to the list of items returned.
    /// <para>Exceptions:
    /// </para>
    /// <para><see cref="T:Xceed.FileSystem.FileSystemException">Thrown when the item does not
    /// exist in the file system or the file system's version of the item's type does not
    /// match the actual item's type in a (potentially remote) file system.</see></para>
    /// <para><see cref="T:Xceed.FileSystem.FileSystemInternalException">Thrown when any non-FileSystemException
    /// occurs while getting the items.</see></para>
    /// <para><see cref="T:Xceed.FileSystem.FileSystemIOException">Thrown when an input/output exception
    /// occurs within the file system implementation.</see></para>
    /// </remarks>
    /// 
    public FileSystemItem[] GetItems( Boolean recursive )
    {
      return GetItems( FileSystemEvents.Empty, null, recursive );
    }

    /// <summary>
    /// Returns a recursive or non-recursive collection of items in the current
    /// folder.
    /// </summary>
    /// <param name="recursive">Determines whether to get the items in the current folder only,
    /// or also in its sub-folders.
    /// </param>
    public FileSystemItem[] GetItems( FileSystemEvents events, object userData, Boolean recursive )
    {
      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      try
      {
        FileSystemEventsSession session = events.CreateSession( this, userData );
        // retry is reset each pass, so the loop ends as soon as the session declines. In that case
        // an empty array is returned instead of the exception.
        Boolean retry = false;
        do
        {
          retry = false;
          try
          {
            return this.DoGetItems( session, recursive );
          }
          catch( Exception exception )
          {
            retry = session.OnException( exception );
          }
        } while( retry );

        return new FileSystemItem[ 0 ];
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    public void CopyFilesTo( AbstractFolder destinationFolder, Boolean recursive, Boolean replaceExistingFiles, params object[] filters )
    {
      this.CopyFilesTo( FileSystemEvents.Empty, null, destinationFolder, recursive, replaceExistingFiles, filters );
    }

    /// <summary>
    /// Copies all the files found in the current folder and matching
    /// the specified filter, to the destinationFolder using the specified file system events
    /// and user data.
    /// </summary>
    /// <param name="events">An object that receives notifications when
    /// events occur.</param>
    /// <param name="userData">An object that contains additional user data.</param>
    /// <param name="destinationFolder">The destination folder.</param>
    /// <param name="recursive">Determines whether to copy the files of the sub-folders
    /// in addition to the ones in the current folder, if the filters apply.</param>
    /// <param name="replaceExistingFiles">Determines whether existing files are overridden.</param>
    /// <param name="filters">A filter object or collection of filter objects.</param>
    public void CopyFilesTo( FileSystemEvents events, object userData, AbstractFolder destinationFolder, Boolean recursive, Boolean replaceExistingFiles, params object[] filters )
    {
      //[BackwardCompat(2.1->3.0)]
      if( destinationFolder == null )
      {
        throw new ArgumentNullException( "destinationFolder" );
      }

      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      Filter[] filterItems = Filter.GetFiltersFromParams( filters );

      try
      {
        FileSystemEventsSession session = events.CreateSession( this, userData );
        // The list is built before batch update begins. An empty list returns without calling
        // ListCopyTo.
        this.BuildList( session, destinationFolder, true, recursive, false, filterItems );

        using( AutoBatchUpdate auto = new AutoBatchUpdate( destinationFolder.BatchUpdateable, events, userData ) )
        {
          if( session.IsEmpty )
          {
            return;
          }
          this.ListCopyTo( session, replaceExistingFiles );
        }
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    public void MoveFilesTo( AbstractFolder destinationFolder, Boolean recursive, Boolean replaceExistingFiles, params object[] filters )
    {
      this.MoveFilesTo( FileSystemEvents.Empty, null, destinationFolder, recursive, replaceExistingFiles, filters );
    }

    /// <summary>
    /// Moves all the files found in the current folder and matching
    /// the specified filter to the destinationFolder, using the specified file system events
    /// and user data.
    /// </summary>
    /// <param name="events">An object that receives notifications when
    /// events occur.</param>
    /// <param name="userData">An object that contains additional user data.</param>
    /// <param name="destinationFolder">The destination folder.</param>
    /// <param name="recursive">Determines whether to move the files of the sub-folders
    /// in addition to the ones in the current folder, if the filters apply.</param>
    /// <param name="replaceExistingFiles">Determines whether existing files are overridden.</param>
    /// <param name="filters">A filter object or collection of filter objects.</param>
    public void MoveFilesTo( FileSystemEvents events, object userData, AbstractFolder destinationFolder, Boolean recursive, Boolean replaceExistingFiles, params object[] filters )
    {
      //[BackwardCompat(2.1->3.0)]
      if( destinationFolder == null )
      {
        throw new ArgumentNullException( "destinationFolder" );
      }

      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      Filter[] filterItems = Filter.GetFiltersFromParams( filters );

      try
      {
        FileSystemEventsSession session = events.CreateSession( this, userData );
        // Moves build the list in reverse order (forward false), so a folder's children are queued
        // before the folder itself.
        this.BuildList( session, destinationFolder, false, recursive, false, filterItems );

        using( AutoBatchUpdate self = new AutoBatchUpdate( this.BatchUpdateable, events, userData ) )
        {
          using( AutoBatchUpdate dest = new AutoBatchUpdate( destinationFolder.BatchUpdateable, events, userData ) )
          {
            if( session.IsEmpty )
            {
              return;
            }
            this.ListMoveTo( session, replaceExistingFiles );
          }
        }
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    /// <summary>
    /// Creates a temporary file in the current folder and returns the created file item.
    /// </summary>
    public AbstractFile CreateTempFile()
    {
      // Build a unique filename
      AbstractFile file = this.GetFile( Guid.NewGuid().ToString() + ".tmp" );

      // A GUID collision is checked before creation. A race between this check and Create surfaces
      // as the exception below.
      while( file.Exists == true )
      {
        file = this.GetFile( Guid.NewGuid().ToString() + ".tmp" );
      }

      try
      {
        file.Create();
        return file;
      }
      catch( Exception e )
      {
        throw new FileSystemInternalException( "Generated temporary filename was not unique.", file, e );
      }
    }

    /// <summary>
    /// The specified destination item must be a folder object. If the destination
    /// folder does not exist, it is created and the current folder's properties
    /// are applied to it.
    /// </summary>
    /// <param name="session"></param>
    /// <param name="destination"></param>
    protected override void DoCopyTo( FileSystemEventsSession session, FileSystemItem destination, Boolean replaceExistingFiles )
    {
      if( !this.Exists )
      {
        throw new ItemDoesNotExistException( this );
      }

      // An existing destination folder is left as it is, and its properties are not overwritten.
      // Only a newly created folder receives this folder's properties.
      if( !destination.Exists )
      {
        FileSystemEvents events = session.Events;
        events.BeginSubOperation();
        try
        {
          destination.Create( events, session.UserData );
        }
        finally
        {
          events.EndSubOperation();
        }

        events.BeginSubOperation();
        try
        {
          this.ApplyPropertiesTo( session.Events, session.UserData, destination );
        }
        finally
        {
          events.EndSubOperation();
        }
      }
    }

    protected virtual Boolean DoIsRoot
    {
      get
      {
        return this.m_isRoot;
      }
    }

    private AbstractFile GetFileFromRelativeName( FileSystemEventsSession session, String relativeName )
    {
      // Both separator forms are normalized to the platform separator before any prefix test, so
      // "a/b" and "a\b" resolve the same way.
      relativeName = relativeName.Replace( Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar );

      if( relativeName.StartsWith( Path.DirectorySeparatorChar.ToString() ) )
      {
        // A leading separator restarts resolution from the root folder with the separator removed.
        // For example, "\x\y.txt" resolves "x\y.txt" from RootFolder.
        return this.RootFolder.GetFileFromRelativeName( session, relativeName.Remove( 0, Path.DirectorySeparatorChar.ToString().Length ) );
      }

      // "./" is removed and the rest is resolved from this same folder.
      if( relativeName.StartsWith( "." + Path.DirectorySeparatorChar ) )
      {
        return this.GetFileFromRelativeName( session, relativeName.Remove( 0, "." .Length + Path.DirectorySeparatorChar.ToString().Length ) );
      }

      // "../" moves up one level. On a folder with no parent this throws a FileSystemException
      // instead of recursing on null.
      if( relativeName.StartsWith( ".." + Path.DirectorySeparatorChar ) )
      {
        if( ParentFolder == null )
        {
          throw new FileSystemException( "GetFile was called with a relative name refering to the folder's parent (\"..\") on a folder that has no parent.", this );
        }

        return this.ParentFolder.GetFileFromRelativeName( session, relativeName.Remove( 0, ".." .Length + Path.DirectorySeparatorChar.ToString().Length ) );
      }

      String path = string.Empty;

      try
      {
        // Path.GetDirectoryName can return null. ReplaceNull turns that into a string so the
        // Length test below works.
        path = Xceed.Utils.Strings.StringCheck.ReplaceNull( Path.GetDirectoryName( relativeName ) );
      }
      catch( PathTooLongException e )
      {
        // Only PathTooLongException is converted here. Other exceptions from GetDirectoryName
        // propagate and are wrapped later by PrepareException.
        throw new FileSystemIOException( "The folder's full name is too long for relative name : " + relativeName, null, e );
      }

      // For "a/b/c.txt", path is "a\b\", findInPath is "a" and newRelativeName is "b/c.txt". The
      // method recurses one folder level per call until only the file name remains.
      if( path.Length != 0 )
      {
        path = ( path.EndsWith( Path.DirectorySeparatorChar.ToString() ) ) ? path : path + Path.DirectorySeparatorChar;

        // Go deeper
        String findInPath = path.Substring( 0, path.IndexOf( Path.DirectorySeparatorChar ) );

        String newRelativeName = relativeName.Remove( 0, relativeName.IndexOf( Path.DirectorySeparatorChar ) + 1 );
        // A folder is reported as scanned only when the rest of the path goes deeper. A following
        // ".." or extra separator leaves this folder without listing it.
        if( ( !newRelativeName.StartsWith( ".." + Path.DirectorySeparatorChar ) ) && ( !newRelativeName.StartsWith( Path.DirectorySeparatorChar.ToString() ) ) )
          session.OnScanningFolder( this );

        AbstractFolder sourceFolder = this.DoGetFolder( session, findInPath );
        return sourceFolder.GetFileFromRelativeName( session, newRelativeName );
      }

      session.OnScanningFolder( this );
      return this.DoGetFile( session, relativeName );
    }

    private AbstractFolder GetFolderFromRelativeName( FileSystemEventsSession session, String relativeName )
    {
      relativeName = relativeName.Replace( Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar );

      if( relativeName.StartsWith( Path.DirectorySeparatorChar.ToString() ) )
      {
        return this.RootFolder.GetFolderFromRelativeName( session, relativeName.Remove( 0, Path.DirectorySeparatorChar.ToString().Length ) );
      }

      if( relativeName.StartsWith( "." + Path.DirectorySeparatorChar ) )
      {
        return this.GetFolderFromRelativeName( session, relativeName.Remove( 0, "." .Length + Path.DirectorySeparatorChar.ToString().Length ) );
      }

      if( relativeName.StartsWith( ".." + Path.DirectorySeparatorChar ) )
      {
        if( ParentFolder == null )
        {
          throw new FileSystemException( "GetFolder was called with a relative name refering to the folder's parent (\"..\") on a folder that has no parent.", this );
        }

        return this.ParentFolder.GetFolderFromRelativeName( session, relativeName.Remove( 0, ".." .Length + Path.DirectorySeparatorChar.ToString().Length ) );
      }

      // A trailing separator is added so IndexOf always finds one. "sub/subsub" becomes
      // "sub\subsub\", findInPath is "sub" and the remainder is "subsub\".
      relativeName = ( relativeName.EndsWith( Path.DirectorySeparatorChar.ToString() ) ) ? relativeName : relativeName + Path.DirectorySeparatorChar;
      String restRelativeName = relativeName.Remove( 0, relativeName.IndexOf( Path.DirectorySeparatorChar ) + 1 );

      if( restRelativeName.Length != 0 )
      {
        // Go deeper
        String findInPath = relativeName.Substring( 0, relativeName.IndexOf( Path.DirectorySeparatorChar ) );
        if( ( !restRelativeName.StartsWith( ".." + Path.DirectorySeparatorChar ) ) && ( !restRelativeName.StartsWith( Path.DirectorySeparatorChar.ToString() ) ) )
          session.OnScanningFolder( this );

        AbstractFolder sourceFolder = this.DoGetFolder( session, findInPath );
        return sourceFolder.GetFolderFromRelativeName( session, restRelativeName );
      }

      // At the last level the trailing separator is stripped so DoGetFolder receives the bare
      // name, "subsub".
      relativeName = relativeName.TrimEnd( Path.DirectorySeparatorChar );
      session.OnScanningFolder( this );
      return this.DoGetFolder( session, relativeName );
    }

    protected virtual AbstractFile[] DoGetFiles( FileSystemEventsSession session, Boolean recursive, Filter[] filters )
    {
      // Initialize the variables.
      AbstractFile[] sourceFiles;

      // Get a collection of source items.
      FileSystemItem[] sourceItems = this.GetItems( session.Events, session.UserData, false );
      List<AbstractFile> resultFileSystem = new List<AbstractFile>();

      // Iterate through the source items.
      foreach( FileSystemItem item in sourceItems )
      {
        AbstractFile sourceFile = item as AbstractFile;

        if( sourceFile != null )
        {
          if( Filter.IsItemMatchingAll( item, filters ) )
          {
            resultFileSystem.Add( sourceFile );
          }
        }
        else if( recursive )
        {
          AbstractFolder sourceFolder = item as AbstractFolder;

          // A folder is recursed into unless the filters report NoSuccess for the recurse scope,
          // so a folder that does not match itself can still have matching descendants.
          if( Filter.IsItemMatchingAll( sourceFolder, FilterScope.Recurse, filters ) != FilterStatus.NoSuccess )
          {
            // Get the files recursively
            sourceFiles = sourceFolder.DoGetFiles( session, true, filters );
            resultFileSystem.AddRange( sourceFiles );
          }
        }
      }

      // Return all the source and sub source items
      return resultFileSystem.ToArray();
    }

    protected virtual AbstractFolder[] DoGetFolders( FileSystemEventsSession session, Boolean recursive, Filter[] filters )
    {
      // Get the list of sub items
      FileSystemItem[] sourceItems = this.GetItems( session.Events, session.UserData, false );
      List<AbstractFolder> resultFolders = new List<AbstractFolder>();

      // Get the source items.
      foreach( FileSystemItem item in sourceItems )
      {
        AbstractFolder sourceFolder = item as AbstractFolder;
        if( sourceFolder != null )
        {
          // Folders are added in pre-order: the parent comes before its own sub-folders.
          if( Filter.IsItemMatchingAll( sourceFolder, filters ) == true )
          {
            resultFolders.Add( sourceFolder );
          }

          if( recursive )
          {
            // Get the sub items if subfolders exist.
            if( Filter.IsItemMatchingAll( sourceFolder, FilterScope.Recurse, filters ) != FilterStatus.NoSuccess )
            {
              AbstractFolder[] newFolders = sourceFolder.DoGetFolders( session, true, filters );
              resultFolders.AddRange( newFolders );
            }
          }
        }
      }

      return resultFolders.ToArray();
    }

    protected virtual FileSystemItem[] DoGetItems( FileSystemEventsSession session, Boolean recursive )
    {
      if( !this.Exists )
      {
        throw new ItemDoesNotExistException( this );
      }

      session.OnScanningFolder( this );

      FileSystemItem[] children = this.DoGetChildItems( session );

      if( recursive )
      {
        List<FileSystemItem> allChildren = new List<FileSystemItem>();
        allChildren.AddRange( children );

        foreach( FileSystemItem item in children )
        {
          if( item is AbstractFolder )
          {
            // Recursive listing appends each sub-folder's items after all direct children, so the
            // result is not strictly depth-first.
            allChildren.AddRange( ( (AbstractFolder)item ).DoGetItems( session, true ) );
          }
        }

        return allChildren.ToArray();
      }

      return children;
    }

    protected abstract FileSystemItem[] DoGetChildItems( FileSystemEventsSession session );
    protected abstract AbstractFile DoGetFile( FileSystemEventsSession session, String fileName );
    protected abstract AbstractFolder DoGetFolder( FileSystemEventsSession session, String folderName );

    /// <summary>
    /// Folder.
    /// </summary>
    protected internal override void BuildList( FileSystemEventsSession session, FileSystemItem destination, Boolean forward, Boolean recursive, Boolean includeFolders, Filter[] filters )
    {
      FileSystemEvents events = session.Events;
      object userData = session.UserData;
      FileSystemItem[] childItems = GetItems( events, userData, false );

      // The cast gives null when the destination is null, and every use below is guarded by a null
      // test on destination. A non-null destination that is not a folder throws here.
      AbstractFolder destinationFolder = (AbstractFolder)destination;

      // Forward order: the folder itself, then its files, then its sub-folders
      if( forward )
      {
        if( includeFolders && Filter.IsItemMatchingAll( this, filters ) )
        {
          session.OnNewItemToProcess( this, destination );
        }

        foreach( FileSystemItem item in childItems )
        {
          if( item is AbstractFile )
          {
            if( destination != null )
            {
              string theName = item.Name;
              AbstractFile subDestination = destinationFolder.GetFile( theName );
              item.BuildList( session, subDestination, false, false, false, filters );
            }
            else
            {
              item.BuildList( session, null, false, false, false, filters );
            }
          }
        }

        foreach( FileSystemItem item in childItems )
        {
          if( item is AbstractFolder )
          {
            if( recursive )
            {
              if( Filter.IsItemMatchingAll( item, FilterScope.Recurse, filters ) != FilterStatus.NoSuccess )
              {
                if( destination != null )
                {
                  string theName = item.Name;
                  AbstractFolder subDestination = destinationFolder.GetFolder( theName );
                  item.BuildList( session, subDestination, true, true, includeFolders, filters );
                }
                else
                {
                  item.BuildList( session, null, true, true, includeFolders, filters );
                }
              }
            }
            else
            {
              if( includeFolders && Filter.IsItemMatchingAll( item, filters ) )
              {
                if( destination != null )
                {
                  string theName = item.Name;
                  session.OnNewItemToProcess( item, destinationFolder.GetFolder( theName ) );
                }
                else
                {
                  session.OnNewItemToProcess( item, null );
                }
              }
            }
          }
        }
      }
      else
      {
        foreach( FileSystemItem item in childItems )
        {
          if( item is AbstractFolder )
          {
            // In reverse order, sub-folders are recursed into with the same recurse-scope filter
            // check that forward order applies.
            if( recursive )
            {
              if( Filter.IsItemMatchingAll( item, FilterScope.Recurse, filters ) == FilterStatus.NoSuccess )
              {
                continue;
              }

              if( destination != null )
              {
                string theName = item.Name;
                AbstractFolder subDestination = destinationFolder.GetFolder( theName );
                item.BuildList( session, subDestination, false, true, includeFolders, filters );
              }
              else
              {
                item.BuildList( session, null, false, true, includeFolders, filters );
              }
            }
            else
            {
              if( includeFolders && Filter.IsItemMatchingAll( item, filters ) )
              {
                if( destination != null )
                {
                  string theName = item.Name;
                  AbstractFolder subDestination = destinationFolder.GetFolder( theName );
                  session.OnNewItemToProcess( item, subDestination );
                }
                else
                {
                  session.OnNewItemToProcess( item, null );
                }
              }
            }
          }
        }

        foreach( FileSystemItem item in childItems )
        {
          if( item is AbstractFile )
          {
            if( destination != null )
            {
              string theName = item.Name;
              AbstractFile subDestination = destinationFolder.GetFile( theName );
              item.BuildList( session, subDestination, false, false, false, filters );
            }
            else
            {
              item.BuildList( session, null, false, false, false, filters );
            }
          }
        }

        if( includeFolders && Filter.IsItemMatchingAll( this, filters ) )
        {
          session.OnNewItemToProcess( this, destination );
        }
      }
    }

    private Exception PrepareException( Exception except )
    {
      FileSystemException fileSystemExcept = except as FileSystemException;
      if( fileSystemExcept != null )
      {
        if( fileSystemExcept.Item == null )
        {
          fileSystemExcept.Item = this;
        }
        return fileSystemExcept;
      }

      if( Xceed.Utils.Exceptions.ExceptionFilter.IsPublicException( except ) )
      {
        return except;
      }

      return new FileSystemInternalException( this, except );
    }
  }
}
