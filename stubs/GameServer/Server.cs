// Stand-in for the game's servers, not a rebuild of them: one HTTP listener for the platform, login,
// server-list, notice, log and version endpoints, and one TCP listener for the game socket, both on
// 127.0.0.1. It keeps accounts and one role per account in memory for its run.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
    public sealed class Server : IDisposable
    {
        private readonly HttpListener mHttp = new HttpListener();
        private TcpListener mTcp;
        private readonly System.Collections.Generic.List<TcpClient> mClients = new System.Collections.Generic.List<TcpClient>();
        private volatile bool mRunning;

        public int HttpPort { get; private set; }
        public int TcpPort { get; private set; }
        public State State { get; private set; }

        /// <summary>Port 0 takes a free loopback port.</summary>
        public Server(int httpPort = 0, int tcpPort = 0, string seedPath = null)
        {
            HttpPort = httpPort == 0 ? FreePort() : httpPort;
            TcpPort = tcpPort;
            State = State.Load(seedPath ?? System.IO.Path.Combine(AppContext.BaseDirectory, "seed.json"));
        }

        public void Start()
        {
            mTcp = new TcpListener(IPAddress.Loopback, TcpPort);
            mTcp.Start();
            TcpPort = ((IPEndPoint)mTcp.LocalEndpoint).Port;
            mHttp.Prefixes.Add("http://127.0.0.1:" + HttpPort + "/");
            mHttp.Start();
            mRunning = true;
            Platform platform = new Platform(State, TcpPort);
            new Thread(() => { while (mRunning) { try { HttpListenerContext ctx = mHttp.GetContext(); ThreadPool.QueueUserWorkItem(_ => platform.Handle(ctx)); } catch (Exception) { } } }) { IsBackground = true }.Start();
            new Thread(() => { while (mRunning) { try { TcpClient client = mTcp.AcceptTcpClient(); lock (mClients) mClients.Add(client); new Thread(() => new GameSocket(State, client).Run()) { IsBackground = true }.Start(); } catch (Exception) { } } }) { IsBackground = true }.Start();
        }

        /// <summary>Closes every game socket, as a dropped network does (the console's "drop").</summary>
        public void DropSockets()
        {
            lock (mClients)
            {
                foreach (TcpClient client in mClients) client.Close();
                mClients.Clear();
            }
        }

        public void Dispose()
        {
            mRunning = false;
            try { mHttp.Stop(); } catch (Exception) { }
            try { mTcp?.Stop(); } catch (Exception) { }
        }

        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
