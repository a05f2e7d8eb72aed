// Stand-in for the translation-management server 015 talks to, as a program: serves on
// 127.0.0.1 at the port given until its input ends (or Ctrl+C).
//   TranslationServer PORT [--user NAME:PASSWORD]... [--tm NAME:SOURCE:TARGET]... [--td NAME]...
// SOURCE and TARGET are Windows language ids (1033 English, 1031 German, ...).
using System;

namespace TranslationServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: TranslationServer PORT [--user NAME:PASSWORD]... [--tm NAME:SOURCE:TARGET]... [--td NAME]...");
                return 2;
            }
            Server server = new Server(int.Parse(args[0]));
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                string[] value = args[i + 1].Split(':');
                switch (args[i])
                {
                    case "--user": server.Store.AddUser(value[0], value[1]); break;
                    case "--tm": server.Store.AddMemory(value[0], int.Parse(value[1]), int.Parse(value[2])); break;
                    case "--td": server.Store.AddTermbase(value[0]); break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            server.Start();
            Console.WriteLine("serving on " + server.Address);
            while (Console.ReadLine() != null)
            {
            }
            server.Stop();
            return 0;
        }
    }
}
