using System;
using System.IO;
using TMFramework.Contracts;

namespace TMFramework
{
    /// <summary>
    /// What a memory was built from, kept in Properties.bin: the source file with its size and last
    /// write time, when it was indexed, its number of strings and its languages. An index is valid
    /// while its source file is unchanged, or while a project is not newer than its index.
    /// </summary>
    public class TMPropertyInfos : ITMPropertyInfos
    {
        private const string m_FileName = "Properties.bin";

        private string m_Version = "1.0";
        private string m_Location;
        private long m_IndexedOn;
        private string m_SrcFile;
        private long m_SrcFileSize;
        private long m_SrcLastWriteOn;
        private int m_NoTransUnits;
        private int m_SourceLanguage;
        private int[] m_TargetLanguages = new int[0];

        public void Create(string tmPath, ISourceFileParser parser)
        {
            FileInfo source = new FileInfo(parser.FilePath);
            m_Location = tmPath;
            m_IndexedOn = DateTime.UtcNow.Ticks;
            m_SrcFile = source.FullName;
            m_SrcFileSize = source.Length;
            m_SrcLastWriteOn = source.LastWriteTimeUtc.Ticks;
            m_NoTransUnits = parser.StringCount;
            m_SourceLanguage = parser.Languages[0].LCID;
            m_TargetLanguages = new int[parser.Languages.Count - 1];
            for (int i = 0; i < m_TargetLanguages.Length; i++)
                m_TargetLanguages[i] = parser.Languages[i + 1].LCID;

            using (BinaryWriter writer = new BinaryWriter(new FileStream(Path.Combine(tmPath, m_FileName), FileMode.Create, FileAccess.Write)))
            {
                writer.Write(m_Version);
                writer.Write(m_Location);
                writer.Write(m_IndexedOn);
                writer.Write(m_SrcFile);
                writer.Write(m_SrcFileSize);
                writer.Write(m_SrcLastWriteOn);
                writer.Write(m_NoTransUnits);
                writer.Write(m_SourceLanguage);
                writer.Write(m_TargetLanguages.Length);
                foreach (int lcid in m_TargetLanguages)
                    writer.Write(lcid);
            }
        }

        public void Load(string path)
        {
            using (BinaryReader reader = new BinaryReader(new FileStream(Path.Combine(path, m_FileName), FileMode.Open, FileAccess.Read)))
            {
                m_Version = reader.ReadString();
                m_Location = reader.ReadString();
                m_IndexedOn = reader.ReadInt64();
                m_SrcFile = reader.ReadString();
                m_SrcFileSize = reader.ReadInt64();
                m_SrcLastWriteOn = reader.ReadInt64();
                m_NoTransUnits = reader.ReadInt32();
                m_SourceLanguage = reader.ReadInt32();
                m_TargetLanguages = new int[reader.ReadInt32()];
                for (int i = 0; i < m_TargetLanguages.Length; i++)
                    m_TargetLanguages[i] = reader.ReadInt32();
            }
        }

        /// <summary>
        /// Whether srcFile is the file the index was built from, unchanged since.
        /// </summary>
        public bool CheckSourceIndexValidity(string srcFile)
        {
            FileInfo source = new FileInfo(srcFile);
            return source.Exists && source.FullName == m_SrcFile && source.Length == m_SrcFileSize
                && source.LastWriteTimeUtc.Ticks == m_SrcLastWriteOn;
        }

        /// <summary>
        /// Whether something changed at dateTime (e.g. a project) is not newer than the index.
        /// </summary>
        public bool CheckSourceIndexValidity(DateTime dateTime)
        {
            return dateTime.ToUniversalTime().Ticks <= m_IndexedOn;
        }

        public void Dispose()
        {
        }
    }
}
