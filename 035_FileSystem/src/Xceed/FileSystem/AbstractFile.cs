using System;
using System.IO;

namespace Xceed.FileSystem
{
  /// <summary>
  /// Represents a file found in a file system.
  /// </summary>
  public abstract class AbstractFile :
    FileSystemItem
  {
    /// <summary>
    /// When overridden in a derived class, gets the size of the file.
    /// </summary>
    protected abstract long DoSize
    {
      get;
    }

    /// <summary>
    /// Gets the size of the file.
    /// </summary>
    public long Size
    {
      // Every public entry point funnels its exceptions through PrepareException, so callers see
      // FileSystemException types or public framework exceptions.
      get
      {
        //[BackwardCompat(2.1->3.0)]
        try
        {
          return this.DoSize;
        }
        catch( Exception e )
        {
          throw this.PrepareException( e );
        }
      }
    }

    /// <summary>
    /// Opens the file for reading with FileShare.Read.
    /// </summary>
    public Stream OpenRead()
    {
      return OpenRead( FileShare.Read );
    }

    /// <summary>
    /// Opens the file for reading with the specified FileShare.
    /// </summary>
    /// <param name="share">Specifies the access the file and entities have while the file is opened.</param>
    public Stream OpenRead( FileShare share )
    {
      return this.OpenRead( FileSystemEvents.Empty, null, share );
    }

    /// <summary>
    /// Opens the file for reading with FileShare.Read, with the specified file system events
    /// and user data.
    /// </summary>
    /// <param name="events">An object that receives notifications when
    /// events occur.</param>
    /// <param name="userData">An object that contains additional user data.</param>
    public Stream OpenRead( FileSystemEvents events, object userData )
    {
      return OpenRead( events, userData, FileShare.Read );
    }

    /// <summary>
    /// Opens the file for reading using the specified file system events
    /// and user data and FileShare rules.
    /// </summary>
    /// <param name="events">An object that receives notifications when
    /// events occur.</param>
    /// <param name="userData">An object that contains additional user data.</param>
    /// <param name="share">Specifies the access the file and entities have while the file is opened.</param>
    public Stream OpenRead( FileSystemEvents events, object userData, FileShare share )
    {
      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      try
      {
        // The session is created per call. CurrentItem is set before DoOpenRead so that events
        // raised while opening report this file.
        FileSystemEventsSession session = events.CreateSession( this, userData );
        session.CurrentItem = this;
        return this.DoOpenRead( session, share );
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    /// <summary>
    /// Opens the file for writing; overwrite indicates whether the
    /// file's existing contents can safely be overwritten.
    /// </summary>
    public Stream OpenWrite( bool overwrite )
    {
      return OpenWrite( overwrite, FileShare.None );
    }
    /// <summary>
    /// Opens the stream for the file for writing.  The overwrite parameter indicates whether or not to
    /// overwrite the existing contents.
    /// </summary>
    /// <param name="overwrite">Indicates whether or not to overwrite the existing contents.</param>
    /// <param name="share">Specifies the access the file and entities have while the file is opened.</param>
    /// <returns>The stream for the file for writing.</returns>
    public Stream OpenWrite( bool overwrite, FileShare share )
    {
      return OpenWrite( FileSystemEvents.Empty, null, overwrite, share );
    }

    /// <summary>
    /// Opens the stream for the file for writing using the specified file system events
    /// and user data.  The overwrite parameter indicates whether or not to
    /// overwrite the existing contents.
    /// </summary>
    /// <param name="events">An object that receives notifications when
    /// events occur.</param>
    /// <param name="userData">An object that contains additional user data.</param>
    /// <param name="overwrite">Indicates whether or not to overwrite the existing contents.</param>
    public Stream OpenWrite( FileSystemEvents events, object userData, bool overwrite )
    {
      return OpenWrite( events, userData, overwrite, FileShare.None );
    }

    /// <summary>
    /// Opens the stream for the file for writing using the specified file system events, 
    /// user data, overwrite mode and FileShare settings.
    /// </summary>
    /// <param name="events">An object that receives notifications when
    /// events occur.</param>
    /// <param name="userData">An object that contains additional user data.</param>
    /// <param name="overwrite">Indicates whether or not to overwrite the existing contents.</param>
    /// <param name="share">Specifies the access the file and entities have while the file is opened.</param>
    public Stream OpenWrite( FileSystemEvents events, object userData, bool overwrite, FileShare share )
    {
      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      try
      {
        FileSystemEventsSession session = events.CreateSession( this, userData );
        session.CurrentItem = this;
        return this.DoOpenWrite( session, overwrite, share );
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    /// <summary>
    /// Creates and opens a stream for the file for writing.
    /// </summary>
    public Stream CreateWrite()
    {
      return CreateWrite( FileShare.None );
    }

    /// <summary>
    /// Creates and opens a stream for the file for writing.
    /// </summary>
    public Stream CreateWrite( FileShare share )
    {
      return CreateWrite( FileSystemEvents.Empty, null, share );
    }

    /// <summary>
    /// Creates and opens a stream for the file for writing using the specified events and
    /// user data.
    /// </summary>
    /// <param name="events">An object that receives notifications when
    /// events occur.</param>
    /// <param name="userData">An object that contains additional user data.</param>
    public Stream CreateWrite( FileSystemEvents events, object userData )
    {
      return CreateWrite( events, userData, FileShare.None );
    }

    /// <summary>
    /// Creates and opens a stream for the file for writing using the specified events and
    /// user data.
    /// </summary>
    /// <param name="events">An object that receives notifications when
    /// events occur.</param>
    /// <param name="userData">An object that contains additional user data.</param>
    public Stream CreateWrite( FileSystemEvents events, object userData, FileShare share )
    {
      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      try
      {
        FileSystemEventsSession session = events.CreateSession( this, userData );

        using( AutoBatchUpdate auto = new AutoBatchUpdate( this.BatchUpdateable, events, userData ) )
        {
          // Registers a placeholder item with no source or destination so the session has one
          // entry to process before the real file is reported below.
          session.OnNewItemToProcess( null, null );

          AbstractFolder parent = this.ParentFolder;
          // A missing parent folder is created first, through the session, so DoCreateWrite can
          // create the file inside it.
          if( !parent.Exists )
          {
            parent.BuildAndListCreate( session );
          }

          session.OnProcessingNewItem( this, null, false );

          try
          {
            return this.DoCreateWrite( session, share );
          }
          finally
          {
            // Completion is signalled whether or not DoCreateWrite succeeds. The returned stream
            // stays open and belongs to the caller.
            session.OnCompletion();
          }
        }
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    public FileSystemItem CopyTo( AbstractFile destinationFile, bool replaceIfExists )
    {
      return this.CopyTo( FileSystemEvents.Empty, null, destinationFile, replaceIfExists );
    }

    /// <summary>
    /// Copies the file to another file. Existing files with the same name can be replaced.
    /// </summary>
    /// <param name="destinationFile"></param>
    /// <param name="replaceIfExists"></param>
    public FileSystemItem CopyTo( FileSystemEvents events, object userData, AbstractFile destinationFile, bool replaceIfExists )
    {
      //[BackwardCompat(2.1->3.0)]
      if( destinationFile == null )
      {
        throw new ArgumentNullException( "destinationFile" );
      }

      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      // The session is created outside the try block, so an exception from CreateSession is not
      // passed through PrepareException.
      FileSystemEventsSession session = events.CreateSession( this, userData );

      try
      {
        using( AutoBatchUpdate auto = new AutoBatchUpdate( destinationFile.BatchUpdateable, events, userData ) )
        {
          session.OnNewItemToProcess( this, destinationFile );
          return this.ListCopyTo( session, replaceIfExists );
        }
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    public FileSystemItem MoveTo( AbstractFile destinationFile, bool replaceIfExists )
    {
      return this.MoveTo( FileSystemEvents.Empty, null, destinationFile, replaceIfExists );
    }

    /// <summary>
    /// Moves the file to another file. Existing files with the same name can be replaced.
    /// </summary>
    /// <param name="destinationFile"></param>
    /// <param name="replaceIfExists"></param>
    public FileSystemItem MoveTo( FileSystemEvents events, object userData, AbstractFile destinationFile, bool replaceIfExists )
    {
      //[BackwardCompat(2.1->3.0)]
      if( destinationFile == null )
      {
        throw new ArgumentNullException( "destinationFile" );
      }

      //[BackwardCompat(2.1->3.0)]
      if( events == null )
      {
        throw new ArgumentNullException( "events" );
      }

      try
      {
        FileSystemEventsSession session = events.CreateSession( this, userData );

        // Both source and destination are held in batch-update mode because a move changes both.
        // Disposal runs in reverse order, destination first.
        using( AutoBatchUpdate self = new AutoBatchUpdate( this.BatchUpdateable, events, userData ) )
        {
          using( AutoBatchUpdate dest = new AutoBatchUpdate( destinationFile.BatchUpdateable, events, userData ) )
          {
            session.OnNewItemToProcess( this, destinationFile );
            return this.ListMoveTo( session, replaceIfExists );
          }
        }
      }
      catch( Exception e )
      {
        throw this.PrepareException( e );
      }
    }

    protected override void DoCopyTo( FileSystemEventsSession session, FileSystemItem destination, bool replaceExistingFiles )
    {
      if( !this.Exists )
      {
        throw new ItemDoesNotExistException( this );
      }

      // Copying a file onto itself would open the same item for reading and for overwriting at
      // once, so it is refused before anything is opened.
      if( this.IsSameAs( destination ) )
      {
        throw new FileSystemNotSupportedException( "Cannot copy a file onto itself.", this );
      }

      if( destination.Exists )
      {
        if( !replaceExistingFiles )
        {
          throw new ItemAlreadyExistsException( destination );
        }

        // The read-only check runs only when replacing an existing destination. A new file has no
        // attributes to check.
        if( ( destination.Attributes & FileAttributes.ReadOnly ) == FileAttributes.ReadOnly )
        {
          throw new ItemIsReadOnlyException( destination );
        }
      }

      // The cast throws InvalidCastException if the destination is not a file. The destination
      // checks above run before the cast, so their exceptions are raised first.
      AbstractFile destinationFile = (AbstractFile)destination;

      session.Events.BeginSubOperation();
      try
      {
        // Properties are applied before any data is written and again after the copy. The second
        // pass reapplies them because writing the stream may change values set by the first.
        destinationFile.ApplyPropertiesFrom( session.Events, session.UserData, this );
      }
      finally
      {
        session.Events.EndSubOperation();
      }

      // Set only when this copy created the destination. A destination that existed before the
      // copy is never deleted on failure, even though its contents may already be partly
      // overwritten.
      Boolean doBackAndDelete = false;
      try
      {
        using( Stream source = this.OpenRead( session.Events, session.UserData ) )
        {
          Stream target = null;

          session.Events.BeginSubOperation();
          try
          {
            if( destinationFile.Exists )
            {
              target = destinationFile.OpenWrite( session.Events, session.UserData, true );
            }
            else
            {
              target = destinationFile.CreateWrite( session.Events, session.UserData );
              doBackAndDelete = true;
            }
          }
          finally
          {
            session.Events.EndSubOperation();
          }

          try
          {
            // Arithmetic in this block throws OverflowException instead of wrapping. That
            // exception is not an IOException, so it leaves through the outer catch unwrapped.
            checked
            {
              try
              {
                // Copies in 8 KB blocks (1024 * 8 = 8192 bytes); each pass of the loop reuses the
                // same buffer.
                Byte[] bytes = new Byte[ 1024 * 8 ];
                Int32 currentRead = 0;
                Int32 read;
                while( ( read = source.Read( bytes, 0, bytes.Length ) ) > 0 )
                {
                  // Progress for a block is reported only after the next read succeeds, and only
                  // if it was non-empty. The last block is never reported here, so a 20000-byte
                  // file reports 8192 and 8192 but not the final 3616.
                  if( currentRead > 0 )
                  {
                    session.OnBytesProcessed( currentRead );
                  }

                  currentRead = read;
                  target.Write( bytes, 0, read );
                }
              }
              catch( IOException except )
              {
                throw new FileSystemIOException( "An I/O exception occurred while copying the data from the item to its destination.", this, except );
              }
            }
          }
          finally
          {
            // Always closes the target, even if the copy fails. The source is closed by the
            // enclosing using block.
            target.Close();
          }
        }
      }
      catch
      {
        // Removes the partly written file this copy created. A failure during the delete is
        // swallowed so that the original exception is the one rethrown.
        if( doBackAndDelete )
        {
          try
          {
            destinationFile.Delete();
          }
          catch
          {
          }

        }

        throw;
      }

      session.Events.BeginSubOperation();
      try
      {
        this.ApplyPropertiesTo( session.Events, session.UserData, destinationFile );
      }
      finally
      {
        session.Events.EndSubOperation();
      }
    }

    /// <summary>
    /// When overridden in a derived class, performs the implementation for OpenRead().
    /// </summary>
    /// <param name="session"></param>
    /// <param name="share"></param>
    /// <returns></returns>
    protected abstract Stream DoOpenRead( FileSystemEventsSession session, FileShare share );

    /// <summary>
    /// When overridden in a derived class, performs the implementation for OpenWrite().
    /// </summary>
    /// <param name="session"></param>
    /// <param name="overwrite"></param>
    /// <param name="share"></param>
    /// <returns></returns>
    protected abstract Stream DoOpenWrite( FileSystemEventsSession session, Boolean overwrite, FileShare share );
    /// <summary>
    /// Default create: refuses an existing file, creates the item, then opens it for writing with
    /// overwrite set to true. Both steps count as one sub-operation of the caller's session.
    /// </summary>
    protected virtual Stream DoCreateWrite( FileSystemEventsSession session, FileShare share )
    {
      if( this.Exists )
      {
        throw new ItemAlreadyExistsException( this );
      }

      session.Events.BeginSubOperation();
      try
      {
        this.DoCreate( session );

        return this.DoOpenWrite( session, true, share );
      }
      finally
      {
        session.Events.EndSubOperation();
      }
    }

    /// <summary>
    /// File.
    /// </summary>
    protected internal override void BuildList( FileSystemEventsSession session, FileSystemItem destination, Boolean forward, Boolean recursive, Boolean includeFolders, Filter[] filters )
    {
      // When the destination is a folder, the file keeps its own name inside that folder.
      if( destination is AbstractFolder )
      {
        //It is an AbstractFolder, get child file with same name
        destination = ( (AbstractFolder)destination ).GetFile( this.Name );
      }

      // A file is queued only if it matches every filter. An empty filter array is passed straight
      // to Filter.IsItemMatchingAll.
      if( Filter.IsItemMatchingAll( this, filters ) )
      {
        session.OnNewItemToProcess( this, destination );
      }
    }

    /// <summary>
    /// FileSystemExceptions are returned with this item filled in only when they carry no item.
    /// Public framework exceptions pass through unchanged. Anything else is wrapped in a
    /// FileSystemInternalException.
    /// </summary>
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
