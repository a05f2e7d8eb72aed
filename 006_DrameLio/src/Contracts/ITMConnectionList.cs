/*
 * List of ITMConnection objects addressed by index or name, with count, add, and removal of one
 * entry or all.
 */
namespace DrameLio.Contracts
{
    public interface ITMConnectionList
    {
        int GetCount();

        void AddConnection(ITMConnection connection);

        ITMConnection GetConnection(int index);
        ITMConnection GetConnection(string name);

        void RemoveConnection(int index);
        void RemoveConnection(string name);
        void RemoveAllConnections();
    }
}
