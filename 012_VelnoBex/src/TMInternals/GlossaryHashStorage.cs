/*
 * Keeps one 32-bit hash per stored glossary source string in GlossaryHash.bin, in record order, so
 * hash i belongs to record ID i in the SQLite storage. LoadSourceHash reads the file into a list
 * and fixes the file path. AddSourceHash then appends one hash per call through a writer that
 * opens on first use and stays open until CloseSourceHash.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace VelnoBex.TMInternals
{
    public class GlossaryHashStorage : IDisposable
    {
        private const string m_SrcFileName = "GlossaryHash.bin";

        private FileStream m_SrcStream;
        private BinaryWriter m_SrcWriter;

        private string m_FilePath;
        private bool m_Disposed;

        public GlossaryHashStorage()
	    {
	    }

		/// <summary>
		/// Reads only when the file exists and the list is still empty; otherwise it returns true
		/// and leaves the list alone. The record count is the length in 4-byte units, so a 12-byte
		/// file gives three hashes and stray trailing bytes are ignored. On a read error the list
		/// may be partly filled and false is returned.
		/// </summary>
		public bool LoadSourceHash(string tmPath, List<int> srcHash)
		{
			bool isOk = true;
            m_FilePath = Path.Combine(tmPath, m_SrcFileName);
			if (File.Exists(m_FilePath) && (srcHash.Count == 0))
			{
                FileStream stream = null;
                BinaryReader reader = null;

                try
                {
                    stream = new FileStream(m_FilePath, FileMode.Open, FileAccess.Read);
                    reader = new BinaryReader(stream);
                    int recCnt = (int)stream.Length / sizeof(int);
                    srcHash.Clear();
                    for (int idx = 0; idx < recCnt; idx++)
                    {
                        int hash = reader.ReadInt32();
                        srcHash.Add(hash);
                    }
                }
                catch (Exception)
                {
                    isOk = false;
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                    if (stream != null)
                        stream.Close();
                }
			}

			return isOk;
		}

		/// <summary>
		/// m_FilePath must have been set by LoadSourceHash first. Each hash is flushed right away,
		/// so the file grows with every stored pair.
		/// </summary>
		public void AddSourceHash(int srcHash)
		{
			if (m_SrcStream == null)
			{
                m_SrcStream = new FileStream(m_FilePath, FileMode.Append, FileAccess.Write);
                m_SrcWriter = new BinaryWriter(m_SrcStream);
			}
			m_SrcWriter.Write(srcHash);
			m_SrcWriter.Flush();
		}

		public void CloseSourceHash()
		{
			if (m_SrcWriter != null)
			{
				m_SrcWriter.Close();
				m_SrcWriter = null;
			}
			if (m_SrcStream != null)
			{
				m_SrcStream.Close();
				m_SrcStream = null;
			}
		}

        private void Dispose(bool disposing)
        {
            if (!m_Disposed)
            {
                if (disposing)
                {
                    CloseSourceHash();
                }
                m_Disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
