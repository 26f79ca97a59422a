// Stand-in for the game's servers: starts the HTTP and TCP listeners on 127.0.0.1 and runs until
// standard input closes or a line "quit" is read; a line "drop" closes the game sockets, as a dropped
// network does.
using System;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int httpPort = 18080, tcpPort = 18090;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--http") httpPort = int.Parse(args[i + 1]);
                if (args[i] == "--tcp") tcpPort = int.Parse(args[i + 1]);
            }
            using (Server server = new Server(httpPort, tcpPort))
            {
                server.Start();
                Console.WriteLine("game server stand-in: http://127.0.0.1:{0}/ tcp 127.0.0.1:{1}", server.HttpPort, server.TcpPort);
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                {
                    if (line.Trim() == "drop") server.DropSockets();
                }
            }
        }
    }
}
