// Stand-in for the host's managed API: the base of every host object. In the real host it wraps
// a native interface pointer; here the objects are the in-memory host itself, and an object the
// host hands out counts as attached.
using System;

namespace Pass.AddIn.Core
{
    public class CPAIWrapperBase : MarshalByRefObject
    {
        private IntPtr _ptr;
        private bool _attached;

        public void Attach(IntPtr ptr)
        {
            _ptr = ptr;
            _attached = ptr != IntPtr.Zero;
        }

        public IntPtr GetPtr()
        {
            return _ptr;
        }

        public bool Attached
        {
            get { return _attached; }
        }

        /// <summary>Host side: marks an object the host made itself as attached.</summary>
        protected void AttachToHost()
        {
            _attached = true;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
