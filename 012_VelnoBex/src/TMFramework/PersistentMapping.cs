/*
 * Keeps one bit per language and string index in memory and mirrors the bits to a file, which Save
 * writes and FromFile reads back. Each flag's byte sits at a fixed offset, so SetPersistent
 * rewrites a single byte in place instead of the whole file. That file must already exist, for
 * example from Save. Reading a flag for an unknown language or for an index outside 0 to count-1
 * gives false, while setting one throws.
 */
using System;
using System.IO;

namespace TMFramework.Tools
{
    /// <summary>
    /// One flag per language and string, kept in a file: a header (language count, string count,
    /// the LCIDs), then one bit row per language. A language or string outside the mapping reads
    /// as false.
    /// </summary>
    public class PersistentMapping
    {
        private readonly int[] m_Lcids;
        private readonly int m_Count;
        /// <summary>
        /// One row per LCID, in the order of m_Lcids, each RowLength bytes and starting all zero,
        /// so every flag begins false.
        /// </summary>
        private readonly byte[][] m_Rows;
        private readonly string m_FilePath;

        public PersistentMapping(int[] lcids, int count, string filePath)
        {
            m_Lcids = lcids;
            m_Count = count;
            m_FilePath = filePath;
            m_Rows = new byte[lcids.Length][];
            for (int i = 0; i < lcids.Length; i++)
                m_Rows[i] = new byte[RowLength];
        }

        private int RowLength
        {
            // Rounds up to whole bytes: 10 strings need 2.
            get { return (m_Count + 7) / 8; }
        }

        private int HeaderLength
        {
            // Two ints for the counts plus one per LCID, as Save writes them.
            get { return 8 + 4 * m_Lcids.Length; }
        }

        private int Row(int lcid)
        {
            // -1 for an unknown LCID, which both accessors check.
            return Array.IndexOf(m_Lcids, lcid);
        }

        public bool this[int lcid, int index]
        {
            get
            {
                int row = Row(lcid);
                if (row < 0 || index < 0 || index >= m_Count)
                    return false;
                // Reads bit index%8 of byte index/8: index 10 is bit 2 of byte 1.
                return (m_Rows[row][index / 8] & (1 << (index % 8))) != 0;
            }
            set
            {
                int row = Row(lcid);
                if (row < 0 || index < 0 || index >= m_Count)
                    throw new ArgumentOutOfRangeException("index", string.Format("No flag for language {0}, string {1}.", lcid, index));
                if (value)
                    m_Rows[row][index / 8] |= (byte)(1 << (index % 8));
                else
                    m_Rows[row][index / 8] &= (byte)~(1 << (index % 8));
            }
        }

        /// <summary>
        /// Sets a flag and writes it to the file at once.
        /// </summary>
        public void SetPersistent(int lcid, int index, bool value)
        {
            // The flag is set in memory first, so an out-of-range flag throws before the file is
            // opened.
            this[lcid, index] = value;
            using (FileStream stream = new FileStream(m_FilePath, FileMode.Open, FileAccess.Write))
            {
                // With two LCIDs and 10 strings, index 10 of the second language lands at byte 16
                // + 1*2 + 1 = 19.
                stream.Seek(HeaderLength + Row(lcid) * RowLength + index / 8, SeekOrigin.Begin);
                stream.WriteByte(m_Rows[Row(lcid)][index / 8]);
            }
        }

        public void Save()
        {
            using (BinaryWriter writer = new BinaryWriter(new FileStream(m_FilePath, FileMode.Create, FileAccess.Write)))
            {
                writer.Write(m_Lcids.Length);
                writer.Write(m_Count);
                foreach (int lcid in m_Lcids)
                    writer.Write(lcid);
                // Rows go out as raw bytes with no length prefix, so they follow the header back
                // to back, as the offsets of SetPersistent assume.
                foreach (byte[] row in m_Rows)
                    writer.Write(row);
            }
        }

        public static PersistentMapping FromFile(string filePath)
        {
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int[] lcids = new int[reader.ReadInt32()];
                int count = reader.ReadInt32();
                for (int i = 0; i < lcids.Length; i++)
                    lcids[i] = reader.ReadInt32();
                PersistentMapping mapping = new PersistentMapping(lcids, count, filePath);
                // Fills the rows the constructor allocated, in the order the file holds them.
                for (int i = 0; i < lcids.Length; i++)
                    reader.Read(mapping.m_Rows[i], 0, mapping.RowLength);
                return mapping;
            }
        }
    }
}
