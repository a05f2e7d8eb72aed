// Stand-in for the desktop localization host: the start of every add-in job. It does the host's
// part and no more: finds and initializes the add-ins through the framework, sends the program
// start / exit events, and offers one command per kind of host call.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace PassHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string addInFolder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            string dataFolder = Environment.GetEnvironmentVariable("PASSHOST_DATA");
            if (string.IsNullOrEmpty(dataFolder))
                dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PassHost");

            Host host = new Host(addInFolder, dataFolder, Console.Out);
            int code;
            try
            {
                code = host.Run(args);
            }
            catch (UsageException ex)
            {
                Console.Error.WriteLine(ex.Message);
                Console.Error.WriteLine(Host.Usage);
                code = 2;
            }
            // The host's process ends with it, and so do threads the add-ins left running. Mono's
            // Environment.Exit stops those threads first and can deadlock doing so: there the
            // process ends at once, its output written out.
            Console.Out.Flush();
            Console.Error.Flush();
            if (Type.GetType("Mono.Runtime") != null)
                _exit(code);
            Environment.Exit(code);
            return code;
        }

        [DllImport("libc")]
        private static extern void _exit(int status);
    }
}
