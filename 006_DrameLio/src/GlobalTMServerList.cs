/*
 * Hands out one process-wide GARLETORServerInfoList, created on first access. Every read takes the
 * lock, so concurrent first calls still build only one instance.
 */
using System;
using DrameLio.Data;

namespace DrameLio
{
  public sealed class GlobalTMServerList
  {
    private static volatile GARLETORServerInfoList _Instance = null;
    private static readonly Object _Lock = new Object();

    GlobalTMServerList() {}

    public static GARLETORServerInfoList Singleton
    {
      get 
      {
        lock (_Lock)
        {
          if (_Instance == null)
            _Instance = new GARLETORServerInfoList();

          return _Instance;
        }
      }
    }
  }
}
