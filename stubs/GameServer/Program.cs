// Runs the stand-in game server by itself: dotnet run --project stubs/GameServer -- [PORT]
// (default 8080); prints each request it receives until it is stopped.
using System;
using System.Threading;

public static class Program
{
    public static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
        using var server = new GameServer(port, Console.Out);
        Console.WriteLine("game server listening on " + server.Address + " (set BOWHUNTER_SERVER=" + server.Address + ")");
        Thread.Sleep(Timeout.Infinite);
    }
}
