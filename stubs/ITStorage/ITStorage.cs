// Stand-in for the Windows help-storage COM class (ITStorage, itss.dll): opens a compiled help
// file (.chm) as a tree of storages (folders) and streams (files). It hands on to chmlib
// (Debian's libchm1) to read the file: every object is read into memory when the file opens.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

namespace HtmlHelpProject
{
    [Flags]
    public enum STGM
    {
        READ = 0x0,
        SHARE_EXCLUSIVE = 0x10,
        SHARE_DENY_WRITE = 0x20,
    }

    public enum STATFLAG
    {
        NONAME = 1,
    }

    public interface IEnumSTATSTG
    {
        /// <summary>0 while an element was fetched, 1 at the end.</summary>
        int Next(int celt, out System.Runtime.InteropServices.ComTypes.STATSTG rgelt, out int pceltFetched);
        void Reset();
    }

    public interface IStorage
    {
        void EnumElements(int reserved1, IntPtr reserved2, int reserved3, out IEnumSTATSTG ppenum);
        IStorage OpenStorage(string pwcsName, IntPtr pstgPriority, int grfMode, IntPtr snbExclude, int reserved);
        IStream OpenStream(string pwcsName, IntPtr reserved1, int grfMode, int reserved2);
    }

    public interface ITStorage
    {
        IStorage StgOpenStorage(string pwcsName, IntPtr pstgPriority, int grfMode, IntPtr snbExclude, int reserved);
    }

    public class ITStorageClass : ITStorage
    {
        public IStorage StgOpenStorage(string pwcsName, IntPtr pstgPriority, int grfMode, IntPtr snbExclude, int reserved)
        {
            IntPtr chm = ChmLib.chm_open(pwcsName);
            if (chm == IntPtr.Zero)
                throw new COMException("Cannot open compiled help file " + pwcsName, unchecked((int)0x80030002));
            try
            {
                HelpStorage root = new HelpStorage();
                List<ChmLib.chmUnitInfo> units = new List<ChmLib.chmUnitInfo>();
                ChmLib.Enumerator collect = delegate(IntPtr h, ref ChmLib.chmUnitInfo ui, IntPtr context)
                {
                    units.Add(ui);
                    return ChmLib.CHM_ENUMERATOR_CONTINUE;
                };
                ChmLib.chm_enumerate(chm, ChmLib.CHM_ENUMERATE_ALL, collect, IntPtr.Zero);
                GC.KeepAlive(collect);
                foreach (ChmLib.chmUnitInfo unit in units)
                {
                    ChmLib.chmUnitInfo ui = unit;
                    string path = ui.Path;
                    if (!path.StartsWith("/"))
                        continue;   // "::DataSpace" and other internal sections
                    bool folder = path.EndsWith("/");
                    string[] names = path.Trim('/').Split('/');
                    if (names.Length == 1 && names[0] == "")
                        continue;
                    HelpStorage storage = root;
                    for (int i = 0; i < names.Length - (folder ? 0 : 1); i++)
                        storage = storage.GetStorage(names[i]);
                    if (folder)
                        continue;
                    byte[] data = new byte[ui.length];
                    if (data.Length > 0 && ChmLib.chm_retrieve_object(chm, ref ui, data, 0, data.Length) != data.Length)
                        throw new COMException("Cannot read " + path + " from " + pwcsName, unchecked((int)0x80030103));
                    storage.Streams[names[names.Length - 1]] = data;
                }
                return root;
            }
            finally
            {
                ChmLib.chm_close(chm);
            }
        }
    }

    /// <summary>A folder of the help file.</summary>
    internal class HelpStorage : IStorage
    {
        public readonly SortedDictionary<string, HelpStorage> Storages = new SortedDictionary<string, HelpStorage>(StringComparer.Ordinal);
        public readonly SortedDictionary<string, byte[]> Streams = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);

        public HelpStorage GetStorage(string name)
        {
            HelpStorage storage;
            if (!Storages.TryGetValue(name, out storage))
            {
                storage = new HelpStorage();
                Storages[name] = storage;
            }
            return storage;
        }

        public void EnumElements(int reserved1, IntPtr reserved2, int reserved3, out IEnumSTATSTG ppenum)
        {
            List<System.Runtime.InteropServices.ComTypes.STATSTG> elements = new List<System.Runtime.InteropServices.ComTypes.STATSTG>();
            foreach (string name in Storages.Keys)
                elements.Add(new System.Runtime.InteropServices.ComTypes.STATSTG { pwcsName = name, type = 1 });
            foreach (KeyValuePair<string, byte[]> stream in Streams)
                elements.Add(new System.Runtime.InteropServices.ComTypes.STATSTG { pwcsName = stream.Key, type = 2, cbSize = stream.Value.Length });
            ppenum = new ElementEnumerator(elements);
        }

        public IStorage OpenStorage(string pwcsName, IntPtr pstgPriority, int grfMode, IntPtr snbExclude, int reserved)
        {
            HelpStorage storage;
            if (!Storages.TryGetValue(pwcsName, out storage))
                throw new COMException("No storage " + pwcsName, unchecked((int)0x80030002));
            return storage;
        }

        public IStream OpenStream(string pwcsName, IntPtr reserved1, int grfMode, int reserved2)
        {
            byte[] data;
            if (!Streams.TryGetValue(pwcsName, out data))
                throw new COMException("No stream " + pwcsName, unchecked((int)0x80030002));
            return new HelpStream(data);
        }
    }

    internal class ElementEnumerator : IEnumSTATSTG
    {
        private readonly List<System.Runtime.InteropServices.ComTypes.STATSTG> _elements;
        private int _next;

        public ElementEnumerator(List<System.Runtime.InteropServices.ComTypes.STATSTG> elements)
        {
            _elements = elements;
        }

        public int Next(int celt, out System.Runtime.InteropServices.ComTypes.STATSTG rgelt, out int pceltFetched)
        {
            rgelt = default(System.Runtime.InteropServices.ComTypes.STATSTG);
            pceltFetched = 0;
            if (celt < 1 || _next >= _elements.Count)
                return 1;
            rgelt = _elements[_next++];
            pceltFetched = 1;
            return 0;
        }

        public void Reset()
        {
            _next = 0;
        }
    }

    /// <summary>A file of the help file, read-only, in memory.</summary>
    internal class HelpStream : IStream
    {
        private readonly byte[] _data;
        private long _position;

        public HelpStream(byte[] data)
        {
            _data = data;
        }

        public void Read(byte[] pv, int cb, IntPtr pcbRead)
        {
            int count = (int)Math.Max(0, Math.Min(cb, _data.Length - _position));
            Array.Copy(_data, _position, pv, 0, count);
            _position += count;
            if (pcbRead != IntPtr.Zero)
                Marshal.WriteInt32(pcbRead, count);
        }

        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
        {
            long origin = dwOrigin == 1 ? _position : dwOrigin == 2 ? _data.Length : 0;
            _position = Math.Max(0, origin + dlibMove);
            if (plibNewPosition != IntPtr.Zero)
                Marshal.WriteInt64(plibNewPosition, _position);
        }

        public void Stat(out System.Runtime.InteropServices.ComTypes.STATSTG pstatstg, int grfStatFlag)
        {
            // The name is left null and grfStatFlag is not looked at, while a COM stream's Stat
            // fills in the name unless STATFLAG_NONAME is passed.
            pstatstg = new System.Runtime.InteropServices.ComTypes.STATSTG { type = 2, cbSize = _data.Length };
        }

        /// <summary>Nothing to commit: the stream is read-only.</summary>
        public void Commit(int grfCommitFlags)
        {
        }

        public void Write(byte[] pv, int cb, IntPtr pcbWritten)
        {
            throw new COMException("The compiled help file is read-only", unchecked((int)0x80030005));
        }

        public void SetSize(long libNewSize)
        {
            throw new COMException("The compiled help file is read-only", unchecked((int)0x80030005));
        }

        public void Clone(out IStream ppstm)
        {
            throw new NotSupportedException();
        }

        public void CopyTo(IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten)
        {
            throw new NotSupportedException();
        }

        public void LockRegion(long libOffset, long cb, int dwLockType)
        {
            throw new NotSupportedException();
        }

        public void Revert()
        {
            throw new NotSupportedException();
        }

        public void UnlockRegion(long libOffset, long cb, int dwLockType)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>The calls into chmlib (chm_lib.h).</summary>
    internal static class ChmLib
    {
        public const int CHM_ENUMERATE_ALL = 31;
        public const int CHM_ENUMERATOR_CONTINUE = 1;

        [StructLayout(LayoutKind.Sequential)]
        public struct chmUnitInfo
        {
            public ulong start;
            public ulong length;
            public int space;
            public int flags;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 513)]
            public byte[] path;

            public string Path
            {
                get
                {
                    int end = Array.IndexOf(path, (byte)0);
                    return Encoding.UTF8.GetString(path, 0, end < 0 ? path.Length : end);
                }
            }
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int Enumerator(IntPtr h, ref chmUnitInfo ui, IntPtr context);

        [DllImport("libchm.so.1", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr chm_open([MarshalAs(UnmanagedType.LPStr)] string filename);

        [DllImport("libchm.so.1", CallingConvention = CallingConvention.Cdecl)]
        public static extern void chm_close(IntPtr h);

        [DllImport("libchm.so.1", CallingConvention = CallingConvention.Cdecl)]
        public static extern int chm_enumerate(IntPtr h, int what, Enumerator e, IntPtr context);

        [DllImport("libchm.so.1", CallingConvention = CallingConvention.Cdecl)]
        public static extern long chm_retrieve_object(IntPtr h, ref chmUnitInfo ui, [Out] byte[] buf, ulong addr, long len);
    }
}
