// Stand-in for the desktop localization host: the start of every add-in job. It does the host's
// part and no more: finds and initializes the add-ins through the framework, sends the program
// start / exit events, and offers one command per kind of host call.
using System;
using System.IO;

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
            // The host's process ends with it, and so do threads the add-ins left running.
            Environment.Exit(code);
            return code;
        }
    }
}
