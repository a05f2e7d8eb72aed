/*
 * Sequential layout keeps the declared field order, matching the Win32 SECURITY_ATTRIBUTES
 * structure that native calls read.
 */
using System;
using System.Runtime.InteropServices;

namespace ELNEMEX.DotNetSupport.NamedPipes
{
    [StructLayoutAttribute(LayoutKind.Sequential)]
    public struct SECURITY_ATTRIBUTES
    {
        public Int32 nLength;
        public IntPtr lpSecurityDescriptor;
        public bool bInheritHandle;
    }
}
