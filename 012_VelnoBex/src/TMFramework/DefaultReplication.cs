using System.Collections.Generic;
using System.IO;
using TMFramework.Contracts;

namespace TMFramework
{
    /// <summary>
    /// Groups of equal source strings, kept in Replication.bin. Create takes, for each string, the
    /// index of the first string equal to it; that first string leads its group, and the others
    /// are its duplicates.
    /// </summary>
    public class DefaultReplication : IReplication
    {
        private const string m_FileName = "Replication.bin";

        private List<int> m_Leaders = new List<int>();
        private Dictionary<int, List<int>> m_Groups = new Dictionary<int, List<int>>();

        public void Create(string tmPath, List<int> items)
        {
            using (BinaryWriter writer = new BinaryWriter(new FileStream(Path.Combine(tmPath, m_FileName), FileMode.Create, FileAccess.Write)))
            {
                writer.Write(items.Count);
                foreach (int leader in items)
                    writer.Write(leader);
            }
            Group(items);
        }

        public void Load(string path)
        {
            using (BinaryReader reader = new BinaryReader(new FileStream(Path.Combine(path, m_FileName), FileMode.Open, FileAccess.Read)))
            {
                List<int> leaders = new List<int>();
                for (int count = reader.ReadInt32(); count > 0; count--)
                    leaders.Add(reader.ReadInt32());
                Group(leaders);
            }
        }

        private void Group(List<int> leaders)
        {
            m_Leaders = new List<int>(leaders);
            m_Groups = new Dictionary<int, List<int>>();
            for (int i = 0; i < leaders.Count; i++)
            {
                List<int> group;
                if (!m_Groups.TryGetValue(leaders[i], out group))
                {
                    group = new List<int>();
                    m_Groups.Add(leaders[i], group);
                }
                group.Add(i);
            }
        }

        /// <summary>True for a string that repeats an earlier one.</summary>
        public bool GetDuplicateFlag(int index)
        {
            return index >= 0 && index < m_Leaders.Count && m_Leaders[index] != index;
        }

        /// <summary>The other strings of the index's group, in ascending order.</summary>
        public List<int> GetDuplicateIndexes(int index)
        {
            List<int> others = new List<int>();
            if (index >= 0 && index < m_Leaders.Count)
            {
                others.AddRange(m_Groups[m_Leaders[index]]);
                others.Remove(index);
            }
            return others;
        }

        public void Dispose()
        {
        }
    }
}
