using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;

namespace HtmlHelpProject
{
    /// <summary>
    /// Implementation of a compound storage file according to OLE specification
    /// </summary>
    public class CompoundStorage : IDisposable
    {
        private IStorage _storage;
        private string _name;
        private string _path;
        private List<CompoundStorage> _storages = new List<CompoundStorage>();
        private List<CompoundStream> _streams = new List<CompoundStream>();

        public CompoundStorage(string name, string path)
        {
            _name = name;
            _path = path;

            // Opens the file read-only with shared read access. Every child storage and stream
            // below is opened from this handle, so it has to stay open until Dispose has released
            // them.
            _storage = ((ITStorage)new ITStorageClass()).StgOpenStorage(_name, IntPtr.Zero, (int)(STGM.SHARE_DENY_WRITE | STGM.READ), IntPtr.Zero, 0);
            Load();
        }

        private CompoundStorage(string name, string path, IStorage storage)
        {
            _name = name;
            _path = path;

            _storage = storage;
            Load();
        }

        /// <summary>
        /// Walks the direct children once. Sub-storages recurse through the private constructor, so
        /// the whole tree is opened when the object is constructed.
        /// </summary>
        private void Load()
        {
            System.Runtime.InteropServices.ComTypes.STATSTG stat;
            int fetched;

            IEnumSTATSTG enumstat;
            _storage.EnumElements(0, IntPtr.Zero, 0, out enumstat);
            enumstat.Reset();

            while (enumstat.Next(1, out stat, out fetched) == 0)
            {
                string name = stat.pwcsName;
                // A child name becomes part of a file-system path in Save. Names that are empty,
                // contain a separator or drive colon, or consist only of dots and spaces are
                // skipped, so no child can write outside _path.
                if (!IsPlainElementName(name))
                {
                    continue;
                }
                // The STATSTG type is 1 for a storage and 2 for a stream. Any other element type
                // is ignored.
                if (stat.type == 1)
                {
                    // Children are opened exclusive and read-only. The child path is built by
                    // appending "\\" + name, so "out" with child "html" becomes "out\\html".
                    _storages.Add(new CompoundStorage(name, _path + "\\" + name, _storage.OpenStorage(name, IntPtr.Zero, (int)(STGM.SHARE_EXCLUSIVE | STGM.READ), IntPtr.Zero, 0)));
                }
                else if (stat.type == 2)
                {
                    _streams.Add(new CompoundStream(name, _path + "\\" + name, _storage.OpenStream(name, IntPtr.Zero, (int)(STGM.SHARE_EXCLUSIVE | STGM.READ), 0)));
                }
            }
        }

        private static bool IsPlainElementName(string name)
        {
            return !string.IsNullOrEmpty(name)
                && name.IndexOfAny(new[] { '\\', '/', ':' }) < 0
                && name.Trim('.', ' ').Length > 0;
        }

        /// <summary>
        /// List of storages
        /// </summary>
        public List<CompoundStorage> Storages
        {
            get
            {
                return _storages;
            }
        }

        /// <summary>
        /// List of streams
        /// </summary>
        public List<CompoundStream> Streams
        {
            get
            {
                return _streams;
            }
        }

        /// <summary>
        /// Name of the compound storage
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// Path into the file system were the compound storage gets saved
        /// </summary>
        public string Path
        {
            get
            {
                return _path;
            }
        }

        /// <summary>
        /// Save contents of compound storage to Path
        /// </summary>
        public void Save()
        {
            if (Directory.Exists(_path))
            {
                Directory.Delete(_path, true);
            }

            Directory.CreateDirectory(_path);

            foreach (CompoundStream stream in _streams)
            {
                stream.Save();
            }

            foreach (CompoundStorage storage in _storages)
            {
                storage.Save();
            }
        }

        /// <summary>
        /// Releases children depth-first and empties the lists, so a second call does nothing. The
        /// _storage reference itself is released last.
        /// </summary>
        public void Dispose()
        {
            foreach (CompoundStorage storage in _storages)
            {
                storage.Dispose();
            }
            _storages.Clear();

            foreach (CompoundStream stream in _streams)
            {
                stream.Close();
            }
            _streams.Clear();

            if (_storage != null)
            {
                if (Marshal.IsComObject(_storage))
                    Marshal.ReleaseComObject(_storage);
                _storage = null;
            }
        }
    }

    /// <summary>
    /// Wrapper stream around com stream
    /// </summary>
    public class ComStream : Stream
    {
        private IStream _stream;

        /// <summary>
        /// Construct object based on stream element
        /// </summary>
        /// <param name="stream">IStream object of a OLE istorage</param>
        public ComStream(IStream stream)
        {
            _stream = stream;

            if (_stream == null)
            {
                throw new ArgumentNullException("IStream");
            }
        }
        /// <summary>
        /// Finalizer
        /// </summary>
        ~ComStream()
        {
            Close();
        }

        /// <summary>
        /// Access raw COM object from ComStream
        /// </summary>
        protected IStream IStream
        {
            get
            {
                return _stream;
            }
        }

        #region implement Stream
        /// <summary>
        /// Stream accessible?
        /// </summary>
        public override bool CanRead
        {
            get
            {
                // Only null after Close; any operation after that throws ObjectDisposedException.
                return (_stream == null) ? false : true;
            }
        }
        /// <summary>
        /// Can we seek?
        /// </summary>
        public override bool CanSeek
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Can we write?
        /// </summary>
        public override bool CanWrite
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Get length of stream
        /// </summary>
        public override long Length
        {
            get
            {
                if (_stream == null)
                {
                    throw new ObjectDisposedException("IStream");
                }

                System.Runtime.InteropServices.ComTypes.STATSTG stat;
                _stream.Stat(out stat, (int)STATFLAG.NONAME);
                return stat.cbSize;
            }
        }
        /// <summary>
        /// Set length
        /// </summary>
        public override void SetLength(long Value)
        {
            if (_stream == null)
            {
                throw new ObjectDisposedException("IStream");
            }

            _stream.SetSize(Value);
        }

        /// <summary>
        /// Get position in stream
        /// </summary>
        public override long Position
        {
            get
            {
                return Seek(0, SeekOrigin.Current);
            }
            set
            {
                Seek(value, SeekOrigin.Begin);
            }
        }
        /// <summary>
        /// Seek within stream
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin)
        {
            if (_stream == null)
            {
                throw new ObjectDisposedException("IStream");
            }

            // IStream.Seek writes the new position through a raw pointer. The boxed long is pinned
            // so that the written value can be read back by unboxing.
            long resultPosition = 0;
            object nResult = resultPosition;
            GCHandle pResultHandle = default(GCHandle);
            try
            {
                pResultHandle = GCHandle.Alloc(nResult, GCHandleType.Pinned);
                IntPtr pResult = pResultHandle.AddrOfPinnedObject();
                _stream.Seek(offset, (int)origin, pResult);
                resultPosition = (long)nResult;
            }
            finally
            {
                if (pResultHandle.IsAllocated)
                {
                    pResultHandle.Free();
                }
            }

            return resultPosition;
        }
        /// <summary>
        /// Read data from stream
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (_stream == null)
            {
                throw new ObjectDisposedException("IStream");
            }

            int nCountGot = 0;
            object nCountRead = nCountGot;
            GCHandle pCountRead = default(GCHandle);
            try
            {
                pCountRead = GCHandle.Alloc(nCountRead, GCHandleType.Pinned);
                IntPtr pcbRead = pCountRead.AddrOfPinnedObject();
                // IStream.Read always fills from the start of the array it receives. For a nonzero
                // offset the data is read into a temporary buffer of count bytes and copied
                // across. The caller's buffer must hold offset + count bytes.
                if (offset != 0)
                {
                    byte[] tmpBuffer = new byte[count];
                    _stream.Read(tmpBuffer, count, pcbRead);
                    nCountGot = (int)nCountRead;
                    Array.Copy(tmpBuffer, 0, buffer, offset, nCountGot);
                    return nCountGot;
                }

                _stream.Read(buffer, count, pcbRead);
                nCountGot = (int)nCountRead;
            }
            finally
            {
                if (pCountRead.IsAllocated)
                {
                    pCountRead.Free();
                }
            }

            return nCountGot;
        }
        /// <summary>
        /// Write data from buffer to stream
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            if (_stream == null)
            {
                throw new ObjectDisposedException("IStream");
            }

            // As with Read, IStream.Write takes data from index 0, so a nonzero offset is copied
            // into a temporary buffer first.
            if (offset == 0)
            {
                _stream.Write(buffer, count, IntPtr.Zero);
                return;
            }

            int nWriteCount = count;

            byte[] tmpBuffer = new byte[nWriteCount];
            Array.Copy(buffer, offset, tmpBuffer, 0, nWriteCount);
            _stream.Write(tmpBuffer, nWriteCount, IntPtr.Zero);
        }
        /// <summary>
        /// Close the stream and release COM resources
        /// </summary>
        public override void Close()
        {
            if (_stream != null)
            {
                // Commits before releasing the COM object (a managed stream has none). The
                // stream is set to null and finalization is suppressed, so Close runs only once.
                _stream.Commit(0);

                if (Marshal.IsComObject(_stream))
                    Marshal.ReleaseComObject(_stream);
                _stream = null;
                GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Flush the stream
        /// </summary>
        public override void Flush()
        {
            if (_stream == null)
            {
                throw new ObjectDisposedException("IStream");
            }

            _stream.Commit(0);
        }
        #endregion
    }

    /// <summary>
    /// Stream within a CompoundStorge
    /// </summary>
    public class CompoundStream : ComStream
    {
        private string _name;
        private string _path;

        internal CompoundStream(string name, string path, IStream stream)
            : base(stream)
        {
            _name = name;
            _path = path;
        }

        /// <summary>
        /// Stream name
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// Path into the file system were the stream is saved
        /// </summary>
        public string Path
        {
            get
            {
                return _path;
            }
        }

        /// <summary>
        /// Saves the contents of the stream to file system
        /// </summary>
        public void Save()
        {
            if (IStream == null)
            {
                throw new ObjectDisposedException("IStream");
            }

            // Copies the stream from its current position in 1000-byte chunks until Read returns
            // 0. A stream that has already been read saves only what remains.
            byte[] buffer = new byte[1000];
            int count;

            // File.OpenWrite does not truncate, but the parent folder has just been recreated by
            // CompoundStorage.Save, so the file is new.
            using (var outStream = File.OpenWrite(_path))
            {
                while ((count = Read(buffer, 0, 1000)) > 0)
                {
                    outStream.Write(buffer, 0, count);
                }

            }
        }
    }
}
