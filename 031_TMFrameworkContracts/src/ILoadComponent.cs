/*
 * Defines the Load(string path) contract inherited by the loadable framework components.
 */
namespace TMFramework.Contracts
{
    public interface ILoadComponent
    {
        void Load(string path);
    }
}
