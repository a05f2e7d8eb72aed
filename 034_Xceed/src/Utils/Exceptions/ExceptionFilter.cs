using System;
using System.Reflection;
using System.ComponentModel;
using System.Security;

namespace Xceed.Utils.Exceptions
{
  // An exception filter used to convert runtime exception
  // into public exception deriving from SystemException.
  //
  // Example:
  //
  // try
  // {
  //    // Do something here...
  // }
  // catch( Exception e )
  // {
  //   if( ExceptionFilter.IsPublicException( e ) )
  //     throw;
  //
  //   // Otherwise, an internal exception happened that must be wrapped
  //   throw new InternalException( e );
  // }

  internal class ExceptionFilter
  {
    /// <summary>
    /// Returns true for exception kinds that may reach callers as they are; every other exception
    /// is treated as internal and wrapped by the caller.
    /// </summary>
    public static bool IsPublicException( Exception exception )
    {
      // This assumes that the OutOfMemoryException that might be
      // thrown are not due to an internal failure, but happen in
      // the absence of memory.

      return ( ( exception as LicenseException != null ) ||
        ( exception as OutOfMemoryException != null ) ||
        ( exception as SecurityException != null ) ||
          ( exception as UnauthorizedAccessException != null ) ||
        ( exception as ArgumentException != null ) ||
        ( exception as TargetInvocationException != null ) );
    }
  }
}
