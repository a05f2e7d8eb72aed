/*
 * Wraps a handle that PlDebug registers under a name, and forwards trace text only while that
 * handle is nonzero and selected.
 */
namespace PassLib {
	public class DebugContext {

		private int m_hContext;

		public DebugContext(string name) {
			m_hContext = PlDebug.Register(name);
		}

		public void Trace(string text) {
			if (m_hContext != 0 && PlDebug.IsSelected(m_hContext)) {
				PlDebug.Trace(text);
			}
		}

		public void TraceLine(string text) {
			if (m_hContext != 0 && PlDebug.IsSelected(m_hContext)) {
				PlDebug.Trace(text);
				PlDebug.Trace("\n");
			}
		}
	}
}
