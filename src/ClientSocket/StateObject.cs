/*
 * Pairs a socket with a 128 KiB byte buffer; Clear replaces the buffer with a new zeroed array, so
 * any holder of the old array keeps its bytes.
 */
using System.Net.Sockets;

namespace ClientSocket
{
    internal class StateObject
    {
        public StateObject(Socket socket)
        {
            ClientSocket = socket;
            Buffer       = new byte[BufferSize];
        }

        public Socket ClientSocket { get; internal set; }

        public void Clear()
        {
            Buffer = new byte[BufferSize];
        }

        public const int BufferSize = 128 * 1024;
        public byte[]    Buffer;
    }
}
