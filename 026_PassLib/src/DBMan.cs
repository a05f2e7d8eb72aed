/*
 * Trace opens the local DBTrace mailslot for writing, ignoring any exception.
 */
namespace PassLib {
	using System;
	using System.IO;

	public static class DBMan {
		public static void Trace(string text) {
			try {
				File.OpenWrite("\\\\.\\mailslot\\DBTrace");
			} catch (Exception ) {
			}
		}

		public static void TestFunktion(int par) {
		}
	}
}
