using System;

namespace DrameLio.Contracts
{
    /// <summary>
    /// General options of the add-in setup, read from and written to the SetupOptions node.
    /// </summary>
    public interface ISetupOptions : IBaseSetup, ICloneable
    {
    }
}
