/*
 * Mirrors the native security descriptor field by field; sequential layout keeps revision, control
 * flags, owner, group, SACL and DACL in declared order.
 */
using System;
using System.Runtime.InteropServices;
namespace ELNEMEX.DotNetSupport.NamedPipes
{
    [StructLayout(LayoutKind.Sequential)]
    public struct SECURITY_DESCRIPTOR
    {

        private byte Revision;
        private byte Sbz1;
        private ushort Control;
        private IntPtr Owner;
        private IntPtr Group;
        private IntPtr Sacl;
        private IntPtr Dacl;

    }
}
