/*
 * Holds a raw handle as an IntPtr together with an interprocess connection state, so the two can
 * be passed and updated as one object.
 */
using System;
using ELNEMEX.DotNetSupport.InterProcessComm;

namespace ELNEMEX.DotNetSupport.NamedPipes
{
    public sealed class PipeHandle
    {
        public IntPtr Handle;
        public InterProcessConnectionState State;

        public PipeHandle(int hnd)
        {
            Handle = new IntPtr(hnd);
            State = InterProcessConnectionState.NotSet;
        }

        public PipeHandle(int hnd, InterProcessConnectionState state)
        {
            Handle = new IntPtr(hnd);
            State = state;
        }

        /// <summary>
        /// Defaults to handle -1 and NotSet, the same result as PipeHandle(-1).
        /// </summary>
        public PipeHandle()
        {
            Handle = new IntPtr(-1);
            State = InterProcessConnectionState.NotSet;
        }
    }
}
