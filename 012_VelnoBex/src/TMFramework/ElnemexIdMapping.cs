using System.Collections.Generic;
using System.IO;
using TMFramework.Contracts;

namespace TMFramework
{
    /// <summary>
    /// The Elnemex ID of each string of a project index, kept in IdMapping.bin: the string index is
    /// the ID's position in the list. An ID given twice maps back to its first position.
    /// </summary>
    public class ElnemexIdMapping : IElnemexIdMapping
    {
        private const string m_FileName = "IdMapping.bin";

        private List<string> m_Ids = new List<string>();
        private Dictionary<string, int> m_Indexes = new Dictionary<string, int>();

        public void Create(string path, List<string> items)
        {
            using (BinaryWriter writer = new BinaryWriter(new FileStream(Path.Combine(path, m_FileName), FileMode.Create, FileAccess.Write)))
            {
                writer.Write(items.Count);
                foreach (string id in items)
                    writer.Write(id);
            }
            Map(items);
        }

        public void Load(string path)
        {
            using (BinaryReader reader = new BinaryReader(new FileStream(Path.Combine(path, m_FileName), FileMode.Open, FileAccess.Read)))
            {
                List<string> ids = new List<string>();
                for (int count = reader.ReadInt32(); count > 0; count--)
                    ids.Add(reader.ReadString());
                Map(ids);
            }
        }

        private void Map(List<string> ids)
        {
            m_Ids = new List<string>(ids);
            m_Indexes = new Dictionary<string, int>();
            for (int i = 0; i < ids.Count; i++)
            {
                if (!m_Indexes.ContainsKey(ids[i]))
                    m_Indexes.Add(ids[i], i);
            }
        }

        /// <summary>-1 for an unknown ID.</summary>
        public int GetStringIndexByPslID(string pslId)
        {
            int index;
            return pslId != null && m_Indexes.TryGetValue(pslId, out index) ? index : -1;
        }

        /// <summary>Null for an index outside the list.</summary>
        public string GetPslIDByStringIndex(int index)
        {
            return index >= 0 && index < m_Ids.Count ? m_Ids[index] : null;
        }

        public void Dispose()
        {
        }
    }
}
