// Stand-in for the servers the game talks to, listening on 127.0.0.1 only: the web part (update CDN and
// PHP service, WebServer.cs) and the game server (GameServer.cs). Each part starts from its own options.
using System;
using System.Threading;

public static partial class Server
{
    static partial void StartWeb(string[] args);
    static partial void StartGame(string[] args);

    public static int Main(string[] args)
    {
        StartWeb(args);
        StartGame(args);
        Console.WriteLine("server: listening on 127.0.0.1; stop with Ctrl+C");
        Thread.Sleep(Timeout.Infinite);
        return 0;
    }
}
