// The example host: does Unity's part for the game's scripts. It starts at the main menu, then
// takes commands, typed or one per line from a file (see README.md), and prints what each did.
using System;
using System.IO;

namespace BowHunterHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var host = new Commands(Console.Out);
            host.Execute("scene MainMenu");
            TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
            string line;
            while ((line = input.ReadLine()) != null)
            {
                if (!host.Execute(line)) break;
            }
            return 0;
        }
    }
}
