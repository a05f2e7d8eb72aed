/*
 * Stores a translation memory's source strings as one compressed blob, with a per-string index so
 * a single string can be decompressed by id. Create compresses a CRLF-separated source file,
 * writes Sources.bin as a header plus the compressed bytes, and keeps an in-memory decompressor.
 * Load rebuilds the same index and decompressor from that file. GetSourceString needs Create or
 * Load to have run first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using TMFramework;
using TMFramework.Contracts;
using TMFramework.Compression;
using TMFramework.Tools;
using System.Globalization;


namespace VelnoBex.TMInternals
{
    public class TMSourceStorage : ISourceStorage, ILoadComponent, IDisposable
    {
        /// <summary>
        /// One entry per separator-delimited string; the list position is the id passed to
        /// GetSourceString.
        /// </summary>
        private List<BPECompressedSet> m_Index;
        private int m_SourceLang;
        /// <summary>
        /// The Unicode (UTF-16LE) bytes of CR LF, four bytes; strings are split on this sequence.
        /// </summary>
        private byte[] m_Seperator;
        private BPEIndexableDecompression m_Decompression;
        private Encoding m_StorageEncoding = Encoding.Unicode;
        private const string m_SrcFilename = "Sources.bin";
        /// <summary>
        /// Written to the file by Create and replaced by the file's value in Load.
        /// </summary>
        private string m_Version = "1.0";

        #region ILoadComponent Members

        public TMSourceStorage()
        {
            m_Seperator = m_StorageEncoding.GetBytes("\r\n");
        }

        /// <summary>
        /// Get source string
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>Source string</returns>
        public string GetSourceString(int id)
        {
            // An id outside the index throws from the List indexer. A null result is returned
            // without escape conversion.
            string res = m_Decompression.Decompress(m_Index[id], m_StorageEncoding);
            if (res == null)
                return null;
            return EscapeString.ConvertFromEscSeq(res);
        }

        /// <summary>
        /// Create
        /// </summary>
        /// <param name="tmPath">Path</param>
        /// <param name="sourceLanguage">Language</param>
        /// <param name="sourceFile">CSV file path</param>
        public void Create(string tmPath, CultureInfo sourceLanguage, string sourceFile)
        {
            BPECompression comp = null;
            MemoryStream compressedStr = new MemoryStream();
            using (FileStream source = new FileStream(sourceFile, FileMode.Open, FileAccess.Read))
            {
                // The separator is passed so the compressor records one index set per string while
                // compressing the whole file into memory.
                comp = new BPECompression(m_Seperator);
                comp.Compress(source, compressedStr);
                m_Index = comp.CompressedIndex;
            }

            // Write Source file
            using (FileStream outStream = new FileStream(tmPath + Path.DirectorySeparatorChar + m_SrcFilename, FileMode.Create, FileAccess.Write))
            {
                using (BinaryWriter writer = new BinaryWriter(outStream))
                {
                    // Write Version
                    writer.Write(m_Version);

                    // Write Source Lang
                    writer.Write(sourceLanguage.LCID);

                    // Write Index Count
                    writer.Write(m_Index.Count);

                    // Write Compressed Index            
                    foreach (BPECompressedSet set in m_Index)
                    {
                        // Start position
                        writer.Write(set.Position);

                        // End Position
                        writer.Write(set.Count);
                    }

                    // Write compressed strings
                    compressedStr.WriteTo(outStream);
                }
            }
            // Initialize Decompression object
            m_Decompression = new BPEIndexableDecompression(compressedStr, m_Seperator);
        }

        public void Load(string path)
        {
            using (FileStream inStream = new FileStream(path + Path.DirectorySeparatorChar + m_SrcFilename, FileMode.Open, FileAccess.Read))
            {
                // Read Index
                BinaryReader reader = new BinaryReader(inStream);

                // Read Version
                m_Version = reader.ReadString();

                // Read CSV file language
                m_SourceLang = reader.ReadInt32();

                // Read index count
                int indexCount = reader.ReadInt32();

                // Read all the index sets
                m_Index = new List<BPECompressedSet>();
                for (int i = 0; i < indexCount; i++)
                {
                    // C# evaluates arguments left to right, so the first value read becomes the
                    // position and the second the count, matching the write order.
                    BPECompressedSet set = new BPECompressedSet(reader.ReadInt32(), reader.ReadInt32());
                    m_Index.Add(set);
                }
                // Read the rest of stream
                byte[] data = new byte[inStream.Length - inStream.Position];
                reader.Read(data, 0, data.Length);

                // Read compressed data and initialize the decompression object
                m_Decompression = new BPEIndexableDecompression(new MemoryStream(data), m_Seperator);
            }
        }

        #endregion

        #region ISourceStorage Members

        public int SourceLanguage
        {
            get
            {
                return m_SourceLang;
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
