// Stand-in for the game's servers run on their own: the REST backend and the multiplayer relay on 127.0.0.1 until the process is stopped.
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        /// <summary>
        /// --port N: the REST backend's port (default 5080, the client's default XSettings.ServerUrl);
        /// the relay listens on N + 1. --worlds DIR: each folder DIR/CATEGORY/NAME is a shared world
        /// (its files) in that category of the shared worlds. The backend hands out the shared worlds
        /// switches on, and each switch named by --on NAME (e.g. SpectatorMode).
        /// </summary>
        public static void Main(string[] args)
        {
            int i = Array.IndexOf(args, "--port");
            int port = i >= 0 ? int.Parse(args[i + 1]) : 5080;
            var server = new LoopbackGameServer(port) { Log = Console.Out };
            var relay = new MultiplayerRelay(port + 1);
            server.Config["SharedWorldsEnable"] = true;
            server.Config["SharedWorlds"] = true;
            for (i = Array.IndexOf(args, "--on"); i >= 0; i = Array.IndexOf(args, "--on", i + 1))
                server.Config[args[i + 1]] = true;
            i = Array.IndexOf(args, "--worlds");
            if (i >= 0)
            {
                foreach (var category in Directory.GetDirectories(args[i + 1]).OrderBy(d => d))
                {
                    foreach (var world in Directory.GetDirectories(category).OrderBy(d => d))
                    {
                        server.ShareWorld(Path.GetFileName(category), Path.GetFileName(world), Directory.GetFiles(world).ToDictionary(Path.GetFileName, File.ReadAllBytes));
                        Console.WriteLine($"shared world \"{Path.GetFileName(world)}\" in {Path.GetFileName(category)}");
                    }
                }
            }
            Console.WriteLine($"REST backend at {server.Url}, multiplayer relay at {relay.Host}:{relay.Port}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
