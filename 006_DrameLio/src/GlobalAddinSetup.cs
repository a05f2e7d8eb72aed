/*
 * Hands out one process-wide IAddinSetup, created as an AddinSetup on first access. Every read
 * takes the lock, so concurrent first calls still build only one.
 */
using System;
using DrameLio.Data;
using DrameLio.Contracts;

namespace DrameLio
{
  public sealed class GlobalAddinSetup
  {
    private static volatile IAddinSetup _Instance = null;
    private static readonly Object _Lock = new Object();

    GlobalAddinSetup() {}

    public static IAddinSetup Singleton
    {
      get 
      {
        lock (_Lock)
        {
          if (_Instance == null)
            _Instance = new AddinSetup();

          return _Instance;
        }
      }
    }
  }
}
