/*
 * Keeps one TCP socket to the server. Connect blocks until it connects or times out, then starts a
 * background receive thread that owns that socket. The receive thread grows a byte buffer and
 * calls the parse callback after every read. Send and Close run on other threads, and mClosed is
 * how they signal each other.
 */
using System;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// One TCP connection to the game server. Connect is synchronous and reports the result (a boxed
/// bool) to connectHandle. A receive thread appends incoming bytes to a buffer and hands it to the
/// parse callback, which returns how many bytes it consumed; the unconsumed tail waits for more data.
/// When the server closes the connection or it fails, disconnectHandle is called from that thread.
/// </summary>
public class Connection
{
    private const int DEFAULT_CONNECT_TIMEOUT_MS = 5000;
    /// <summary>
    /// This is only the first size. ReceiveLoop doubles the buffer whenever it is full.
    /// </summary>
    private const int RECEIVE_BUFFER_SIZE = 128 * 1024;

    public Action<object> connectHandle;
    public Action<object> disconnectHandle;

    private Func<byte[], int, int> mOnParse;
    private Socket mSocket;
    private Thread mReceiveThread;
    private volatile bool mClosed;

    public Connection(Func<byte[], int, int> onParse)
    {
        mOnParse = onParse;
    }

    /// <summary>timeout is in seconds; 0 or less uses 5 seconds.</summary>
    public bool Connect(string ip, int port, float timeout)
    {
        mClosed = false;
        bool success = false;
        Socket socket = null;
        try
        {
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.NoDelay = true;
            // For example, a timeout of 2.5 gives 2500 ms, and a timeout of 0 or -1 gives the 5000
            // ms default.
            int timeoutMs = timeout > 0f ? (int)(timeout * 1000) : DEFAULT_CONNECT_TIMEOUT_MS;
            IAsyncResult result = socket.BeginConnect(ip, port, null, null);
            // WaitOne returns false on timeout. Checking Connected too treats a finished but
            // refused attempt as a failure before EndConnect is called.
            if (result.AsyncWaitHandle.WaitOne(timeoutMs) && socket.Connected)
            {
                socket.EndConnect(result);
                success = true;
            }
        }
        catch (Exception e)
        {
            GameDebug.LogError("connect {0}:{1} failed: {2}", ip, port, e.Message);
        }

        if (success)
        {
            mSocket = socket;
            mReceiveThread = new Thread(ReceiveLoop);
            mReceiveThread.IsBackground = true;
            // The socket goes to the thread as its state, so the loop keeps its own reference
            // after Close sets mSocket to null.
            mReceiveThread.Start(socket);
        }
        else if (socket != null)
        {
            // Closing the socket also ends a connect attempt that is still pending after a
            // timeout.
            socket.Close();
        }

        if (connectHandle != null)
        {
            // This runs on the calling thread with a boxed bool, for both success and failure.
            connectHandle(success);
        }
        return success;
    }

    public bool Send(byte[] buf, int len)
    {
        // A local copy is used because Close on another thread can set mSocket to null in the
        // middle of this method.
        Socket socket = mSocket;
        if (socket == null || mClosed)
        {
            return false;
        }
        try
        {
            int sent = 0;
            while (sent < len)
            {
                // Socket.Send may write fewer bytes than asked, so the loop moves the offset until
                // all len bytes are out.
                sent += socket.Send(buf, sent, len - sent, SocketFlags.None);
            }
            return true;
        }
        catch (Exception e)
        {
            GameDebug.LogError("socket send failed: {0}", e.Message);
            return false;
        }
    }

    public void Close()
    {
        // mClosed is set first, so the receive thread, woken by Shutdown, neither logs the error
        // nor calls disconnectHandle.
        mClosed = true;
        Socket socket = mSocket;
        mSocket = null;
        if (socket != null)
        {
            try
            {
                socket.Shutdown(SocketShutdown.Both);
            }
            catch (Exception)
            {
            }
            socket.Close();
        }
    }

    private void ReceiveLoop(object state)
    {
        Socket socket = (Socket)state;
        byte[] buffer = new byte[RECEIVE_BUFFER_SIZE];
        int size = 0;
        try
        {
            while (!mClosed)
            {
                if (size == buffer.Length)
                {
                    // For example, 128 KB full becomes 256 KB, so a packet bigger than the buffer
                    // can still build up.
                    Array.Resize(ref buffer, buffer.Length * 2);
                }
                int received = socket.Receive(buffer, size, buffer.Length - size, SocketFlags.None);
                if (received <= 0)
                {
                    // Receive returning 0 means the server closed the connection in an orderly
                    // way.
                    break;
                }
                size += received;
                int consumed = mOnParse(buffer, size);
                if (consumed > 0)
                {
                    size -= consumed;
                    // The unconsumed tail moves to the front. When consumed is 0, nothing moves
                    // and the next read appends to it.
                    Buffer.BlockCopy(buffer, consumed, buffer, 0, size);
                }
            }
        }
        catch (Exception e)
        {
            if (!mClosed)
            {
                GameDebug.LogError("socket receive failed: {0}", e.Message);
            }
        }

        // A disconnect is reported at most once, and only when Close did not cause it.
        if (!mClosed)
        {
            mClosed = true;
            if (disconnectHandle != null)
            {
                disconnectHandle(null);
            }
        }
    }
}
