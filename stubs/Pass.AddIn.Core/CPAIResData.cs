// Stand-in for the host's managed API: the data of a resource (its bytes), which add-ins read,
// write to a file and read back, and the list facts (code pages, languages) of a file.
using System.IO;

namespace Pass.AddIn.Core
{
    public class CPAIResData : CPAIWrapperBase
    {
        private byte[] _data = new byte[0];

        public CPAIResData()
        {
        }

        /// <summary>Host side: data holding the first length bytes of data.</summary>
        public CPAIResData(byte[] data, int length)
        {
            _data = new byte[length];
            System.Array.Copy(data, _data, length);
            AttachToHost();
        }

        public byte[] GetMem()
        {
            return _data;
        }

        /// <summary>Writes the data to path; an empty path becomes a new temporary file.</summary>
        public void WriteToFile(ref string path)
        {
            if (string.IsNullOrEmpty(path))
                path = Path.GetTempFileName();
            File.WriteAllBytes(path, _data);
        }

        public void ReadFromFile(string path)
        {
            _data = File.ReadAllBytes(path);
        }
    }

    /// <summary>The code pages and languages of a file's string list: 1 the source, 2 the target.</summary>
    public class CPAIListInfo : CPAIWrapperBase
    {
        public int CodePage1 { get; set; }
        public int CodePage2 { get; set; }
        public int Lang1 { get; set; }
        public int Lang2 { get; set; }
    }
}
