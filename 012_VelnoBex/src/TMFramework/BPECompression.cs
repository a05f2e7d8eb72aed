using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TMFramework.Compression
{
    /// <summary>
    /// Where one entry lies in a compressed stream: its first byte and its number of bytes.
    /// </summary>
    public class BPECompressedSet
    {
        public BPECompressedSet(int position, int count)
        {
            Position = position;
            Count = count;
        }

        public int Position { get; private set; }
        public int Count { get; private set; }
    }

    /// <summary>
    /// Byte pair encoding of entries that the separator ends: again and again the most frequent
    /// pair of neighbouring bytes becomes one byte value the entries do not use. The compressed
    /// stream starts with the pair table (a count, then code, first and second byte of each pair);
    /// then come the entries, each compressed on its own so that it can be expanded alone.
    /// </summary>
    public class BPECompression
    {
        /// <summary>A pair seen fewer times is not worth a table entry.</summary>
        private const int MinPairCount = 4;

        private readonly byte[] m_Separator;

        public BPECompression(byte[] separator)
        {
            m_Separator = separator;
            CompressedIndex = new List<BPECompressedSet>();
        }

        /// <summary>Where each entry lies in the compressed stream, in the order of the source.</summary>
        public List<BPECompressedSet> CompressedIndex { get; private set; }

        public void Compress(Stream source, Stream destination)
        {
            MemoryStream buffer = new MemoryStream();
            source.CopyTo(buffer);
            List<byte[]> entries = Split(buffer.ToArray());

            bool[] used = new bool[256];
            foreach (byte[] entry in entries)
                foreach (byte b in entry)
                    used[b] = true;

            List<byte[]> table = new List<byte[]>();
            int[] counts = new int[65536];
            while (true)
            {
                Array.Clear(counts, 0, counts.Length);
                foreach (byte[] entry in entries)
                    for (int i = 0; i + 1 < entry.Length; i++)
                        counts[(entry[i] << 8) | entry[i + 1]]++;
                int best = 0;
                for (int pair = 1; pair < counts.Length; pair++)
                    if (counts[pair] > counts[best])
                        best = pair;
                int code = Array.IndexOf(used, false);
                if (counts[best] < MinPairCount || code < 0)
                    break;
                used[code] = true;
                byte first = (byte)(best >> 8), second = (byte)best;
                table.Add(new byte[] { (byte)code, first, second });
                for (int e = 0; e < entries.Count; e++)
                    entries[e] = Replace(entries[e], first, second, (byte)code);
            }

            int position = 1 + 3 * table.Count;
            destination.WriteByte((byte)table.Count);
            foreach (byte[] pair in table)
                destination.Write(pair, 0, 3);
            CompressedIndex = new List<BPECompressedSet>();
            foreach (byte[] entry in entries)
            {
                CompressedIndex.Add(new BPECompressedSet(position, entry.Length));
                destination.Write(entry, 0, entry.Length);
                position += entry.Length;
            }
        }

        /// <summary>The entries of data; an empty piece after the last separator is none.</summary>
        private List<byte[]> Split(byte[] data)
        {
            List<byte[]> entries = new List<byte[]>();
            int start = 0;
            for (int i = 0; i <= data.Length - m_Separator.Length; i++)
            {
                if (IsSeparatorAt(data, i))
                {
                    entries.Add(Slice(data, start, i - start));
                    start = i + m_Separator.Length;
                    i = start - 1;
                }
            }
            if (start < data.Length)
                entries.Add(Slice(data, start, data.Length - start));
            return entries;
        }

        private bool IsSeparatorAt(byte[] data, int index)
        {
            for (int k = 0; k < m_Separator.Length; k++)
                if (data[index + k] != m_Separator[k])
                    return false;
            return true;
        }

        private static byte[] Slice(byte[] data, int start, int length)
        {
            byte[] slice = new byte[length];
            Array.Copy(data, start, slice, 0, length);
            return slice;
        }

        private static byte[] Replace(byte[] entry, byte first, byte second, byte code)
        {
            List<byte> result = new List<byte>(entry.Length);
            for (int i = 0; i < entry.Length; i++)
            {
                if (i + 1 < entry.Length && entry[i] == first && entry[i + 1] == second)
                {
                    result.Add(code);
                    i++;
                }
                else
                {
                    result.Add(entry[i]);
                }
            }
            return result.ToArray();
        }
    }

    /// <summary>
    /// Expands single entries of a stream that BPECompression wrote.
    /// </summary>
    public class BPEIndexableDecompression
    {
        private readonly byte[] m_Data;
        private readonly byte[][] m_Pairs = new byte[256][];

        /// <summary>
        /// compressed: the whole compressed stream, pair table first; the separator is the one the
        /// entries were split at, which the entries do not hold.
        /// </summary>
        public BPEIndexableDecompression(Stream compressed, byte[] separator)
        {
            MemoryStream buffer = new MemoryStream();
            compressed.Position = 0;
            compressed.CopyTo(buffer);
            m_Data = buffer.ToArray();
            for (int i = 0; i < m_Data[0]; i++)
                m_Pairs[m_Data[1 + 3 * i]] = new byte[] { m_Data[2 + 3 * i], m_Data[3 + 3 * i] };
        }

        public string Decompress(BPECompressedSet set, Encoding encoding)
        {
            List<byte> bytes = new List<byte>();
            for (int i = set.Position; i < set.Position + set.Count; i++)
                Expand(m_Data[i], bytes);
            return encoding.GetString(bytes.ToArray());
        }

        private void Expand(byte b, List<byte> bytes)
        {
            byte[] pair = m_Pairs[b];
            if (pair == null)
            {
                bytes.Add(b);
                return;
            }
            Expand(pair[0], bytes);
            Expand(pair[1], bytes);
        }
    }
}
