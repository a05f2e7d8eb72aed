/*
 * Static helpers: one copies a managed string into unmanaged UTF-16 memory for native calls, and
 * one lazily creates the resource manager from which PslLicenseService reads its strings, icon and
 * image.
 */
using System;
using System.Runtime.InteropServices;

namespace pelbevan_pslicense {
    class Tools {
        /// <summary>
        /// Null gives a null pointer; otherwise the memory comes from StringToHGlobalUni and must
        /// be released with Marshal.FreeHGlobal.
        /// </summary>
        public unsafe static char* GetLPCWSTRbyString(string data) {
            const int val = 0;
            if (data == null)
                return (char*)val;

            IntPtr ret = Marshal.StringToHGlobalUni(data);
            return (char*)ret.ToPointer();
        }

        private static global::System.Resources.ResourceManager resourceMan = null;
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PslLicense.resource", typeof(Tools).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }
}
