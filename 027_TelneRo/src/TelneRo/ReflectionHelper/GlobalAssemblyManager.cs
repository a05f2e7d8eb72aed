using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace TelneRo.ReflectionHelper
{
    /// <summary>
    /// The one assembly manager of the process. It starts with no search folders; a caller adds the
    /// folders of the assemblies it parses to GetAssemblyPathes().
    /// </summary>
    public static class GlobalAssemblyManager
    {
        private static ReflectionAssemblyManager _Instance;

        public static ReflectionAssemblyManager Singleton()
        {
            if (_Instance == null)
            {
                _Instance = new ReflectionAssemblyManager(new StringCollection(), new Dictionary<string, string>(), null);
            }
            return _Instance;
        }
    }
}
