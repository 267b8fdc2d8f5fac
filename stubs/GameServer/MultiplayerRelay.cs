// Stand-in for the multiplayer/spectator server: a loopback TCP relay handing each player's messages to the other players.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace GameServer
{
    /// <summary>
    /// Speaks the game's TCP framing (a 5-byte header: flags, then the payload size as a
    /// little-endian int). Handshakes are taken; every other frame is passed on unchanged to all
    /// other connected clients.
    /// </summary>
    public class MultiplayerRelay : IDisposable
    {
        private const byte HandShake = 4;
        private readonly TcpListener _listener;
        private readonly List<NetworkStream> _clients = new List<NetworkStream>();
        private bool _disposed;

        public string Host => "127.0.0.1";

        public int Port { get; }

        /// <summary>The clients taken in so far (a client's connect returns before the relay takes it).</summary>
        public int ClientCount { get { lock (_clients) return _clients.Count; } }

        /// <summary>Listens on the port given, or on a free one.</summary>
        public MultiplayerRelay(int port = 0)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            Task.Run(AcceptLoop);
        }

        private async Task AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await _listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return;
                }
                var stream = client.GetStream();
                lock (_clients)
                {
                    // A client accepted while the relay stops is closed with the others.
                    if (_disposed)
                    {
                        client.Close();
                        return;
                    }
                    _clients.Add(stream);
                }
                _ = Task.Run(() => ReadLoop(stream));
            }
        }

        private void ReadLoop(NetworkStream stream)
        {
            try
            {
                var header = new byte[5];
                while (true)
                {
                    stream.ReadExactly(header);
                    var payload = new byte[BitConverter.ToInt32(header, 1)];
                    stream.ReadExactly(payload);
                    if ((header[0] & HandShake) != 0)
                        continue;
                    lock (_clients)
                    {
                        foreach (var other in _clients)
                        {
                            if (other == stream)
                                continue;
                            try
                            {
                                other.Write(header);
                                other.Write(payload);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is EndOfStreamException || e is ObjectDisposedException)
            {
                lock (_clients)
                    _clients.Remove(stream);
            }
        }

        public void Dispose()
        {
            _listener.Stop();
            lock (_clients)
            {
                _disposed = true;
                foreach (var client in _clients)
                    client.Close();
                _clients.Clear();
            }
        }
    }
}
