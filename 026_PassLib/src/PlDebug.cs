namespace PassLib {
	using System.Collections.Generic;

	/// <summary>
	/// Named trace contexts. Every registered context is selected; its text goes to the
	/// process's trace listeners.
	/// </summary>
	public static class PlDebug {
		private static readonly List<string> s_Contexts = new List<string>();

		/// <summary>
		/// Returns the handle of the context, from 1; the same name gives the same handle.
		/// </summary>
		public static int Register(string name) {
			lock (s_Contexts) {
				int i = s_Contexts.IndexOf(name);
				if (i < 0) {
					s_Contexts.Add(name);
					i = s_Contexts.Count - 1;
				}
				return i + 1;
			}
		}

		public static bool IsSelected(int context) {
			lock (s_Contexts) {
				return context > 0 && context <= s_Contexts.Count;
			}
		}

		public static void Trace(string text) {
			System.Diagnostics.Trace.Write(text);
		}
	}
}
