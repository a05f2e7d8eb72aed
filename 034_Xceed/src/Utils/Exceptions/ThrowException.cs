/*
 * Static helpers that each build and throw one exception type: argument, argument-out-of-range or
 * license. Every method always throws and never returns normally, so calling code after them runs
 * only if the call is skipped.
 */
using System;
using System.ComponentModel;

namespace Xceed.Utils.Exceptions
{
  internal class ThrowException
  {
    private ThrowException()
    {
    }

    public static void ThrowArgumentException( string message, string paramName, Exception innerExcept )
    {
      throw new ArgumentException( message, paramName, innerExcept );
    }

    public static void ThrowArgumentOutOfRangeException( string paramName, object value,
      string message )
    {
      throw new ArgumentOutOfRangeException( paramName, value, message );
    }

    public static void ThrowLicenseException( Type type, object instance,
      string message )
    {
      throw new LicenseException( type, instance, message );
    }
  }
}
