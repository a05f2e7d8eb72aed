// Stand-in for the Windows help compiler (hhc.exe PROJECT.hhp): compiles the help project into
// the compiled help file its options name. It hands on to chmcmd, the help compiler of Free
// Pascal (Debian's fp-utils), and passes on its output and exit code.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace HelpCompiler
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: hhc PROJECT.hhp");
                return 2;
            }
            // Help projects come with Windows paths.
            string project = Path.GetFullPath(args[0].Replace('\\', Path.DirectorySeparatorChar));
            // Without a "Compiled file" option the help file is named after the project: chmcmd
            // gets a copy of the project that names it, byte for byte (a project is in an ANSI
            // code page).
            string compiled = project;
            List<string> lines = new List<string>(File.ReadAllLines(project, Encoding.GetEncoding(28591)));
            if (!lines.Exists(line => line.TrimStart().StartsWith("Compiled file=", StringComparison.OrdinalIgnoreCase)))
            {
                int options = lines.FindIndex(line => line.Trim().Equals("[OPTIONS]", StringComparison.OrdinalIgnoreCase));
                lines.Insert(options + 1, "Compiled file=" + Path.GetFileNameWithoutExtension(project) + ".chm");
                if (options < 0)
                    lines.Insert(0, "[OPTIONS]");
                compiled = Path.Combine(Path.GetDirectoryName(project), "~hhc." + Path.GetFileName(project));
                File.WriteAllLines(compiled, lines.ToArray(), Encoding.GetEncoding(28591));
            }
            ProcessStartInfo start = new ProcessStartInfo("chmcmd", "\"" + Path.GetFileName(compiled) + "\"");
            start.WorkingDirectory = Path.GetDirectoryName(project);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            try
            {
                using (Process process = Process.Start(start))
                {
                    var error = process.StandardError.ReadToEndAsync();
                    Console.Write(process.StandardOutput.ReadToEnd());
                    Console.Write(error.Result);
                    process.WaitForExit();
                    return process.ExitCode;
                }
            }
            finally
            {
                if (compiled != project)
                    File.Delete(compiled);
            }
        }
    }
}
