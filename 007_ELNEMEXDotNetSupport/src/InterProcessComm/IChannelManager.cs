/*
 * Contract for a component that starts and stops, toggles listening, answers string requests and
 * removes server channels.
 */
namespace ELNEMEX.DotNetSupport.InterProcessComm
{
    public interface IChannelManager
    {
        void Initialize();
        void Stop();
        string HandleRequest(string request);
        bool Listen { get; set; }
        void WakeUp();
        void RemoveServerChannel(object param);
    }
}
