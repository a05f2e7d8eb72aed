/*
 * Provides the checking and trace helpers for the BZip2 engine. A failed check calls
 * Debugger.Break and raises no exception. Verbose output goes to the console.
 */
using System.Diagnostics;
using System;

namespace Xceed.Compression.CompressionEngine.Managed
{
  /// <summary>
  /// All commun functions used by the BZip2 compression engine
  /// </summary>
  internal static class BZLibCommon
	{
		private const string BZ_VERSION = "1.0.1, 23-June-2000";
		private const int BZ_MAX_ALPHA_SIZE = 258;
		private const int BZ_MAX_CODE_LEN = 23;
		private const int BZ_N_GROUPS = 6;
		private const int BZ_G_SIZE = 50;
		private const int BZ_N_ITERS = 4;
		private const int BZ_MAX_SELECTORS = (2 + (900000 / BZ_G_SIZE));

		/// <summary>
		/// Breaks into the debugger only when bResult is false. It writes nothing and throws
		/// nothing.
		/// </summary>
		private static void Assert( bool bResult, string sTrace )
		{
			if ( bResult == false )
				Debugger.Break();
		}

		private static string BZ2_bzlibVersion()
		{
			return BZ_VERSION;
		}

		/// <summary>
		/// Builds a message that contains errcode and the version string. It then passes the
		/// message to Assert with a false condition, so this call always breaks.
		/// </summary>
		private static void BZ2_bz__AssertH__fail( Int32 errcode )
		{
			Assert( false,
				"\n\nbzip2/libbzip2: internal error number %d." +
				"\nThis is a bug in bzip2/libbzip2, %s.\n" +
				"Please report it to me at: bugs@maintainer.example.  If this happened\n" +
				"when you were using some program which uses libbzip2 as a\n" +
				"component, you should also report this bug to the author(s)\n" +
				"of that program.  Please make an effort to report this bug;\n" +
				"timely and accurate bug reports eventually lead to higher\n" +
				"quality software.  Thanks.  Sam Doe, 21 March 2000.\n\n" +
				errcode + "\n" + BZ2_bzlibVersion()
				);
		}

		/// <summary>
		/// Hard check with a numeric code. For example, the compressor passes 3001 when nMTF is
		/// zero.
		/// </summary>
		public static void AssertH( bool cond, Int32 errcode )
		{
			if ( !cond )
				BZ2_bz__AssertH__fail( errcode );
		}

		public static void AssertD( bool cond, string msg )
		{
			if ( !cond )
				Assert( cond, msg );
		}

		/// <summary>
		/// Forwards to Console.WriteLine, so zf takes composite placeholders such as {0}, not
		/// printf-style specifiers.
		/// </summary>
		public static void VPrintf( string zf, params object[] arg )
		{
			Console.WriteLine( zf, arg );
		}
  }
}
