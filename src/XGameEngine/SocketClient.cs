/*
 * Wraps a TCP socket so that each connect, read, failure and close is reported through events.
 * Connect runs the connection on a thread-pool task, which then loops on blocking reads and raises
 * OnReceiveEvent with a fresh copy of each chunk; a zero-byte read means the peer closed. Connect
 * and Disconnect swap the socket field, and failures and end of stream from a socket that has been
 * replaced are not reported. Send keeps writes in call order by chaining tasks, and WaitConnect
 * and WaitSend block on the two reset events.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace XGameEngine
{
    public delegate void NetEventHandler(object sender, SocketException ex);

    public delegate bool ChatEventHandler(NetworkPacket packet);

    public enum NetMsgType
    {
        MsgType_Connected = 0,
        MsgType_Data = 1,
        MsgType_Error = 2,
    }

    /// <summary>
    /// Every event this class raises carries an Error, and its code is Success when nothing failed.
    /// </summary>
    public class SocketEventArgs : EventArgs
    {
        public SocketEventArgs(SocketException error, byte[] data)
        {
            Error = error;
            Data = data;
        }

        public SocketException Error { get; private set; }
        public byte[] Data { get; private set; }
    }

    /// <summary>
    /// TCP client. Connect and Send return at once; their outcome, each read and each failure
    /// arrive as events raised on the socket's own threads.
    /// </summary>
    public class SocketClient
    {
        private readonly int _bufferSize;
        private Socket _socket;
        private string _host;
        private int _port;
        /// <summary>
        /// Connect resets this, and it is set once that attempt ends either way, so WaitConnect
        /// also returns early on failure.
        /// </summary>
        private readonly ManualResetEvent _connectDone = new ManualResetEvent(false);
        /// <summary>
        /// This starts set, so WaitSend returns at once when nothing was sent; it stays cleared
        /// while any queued send is pending.
        /// </summary>
        private readonly ManualResetEvent _sendDone = new ManualResetEvent(true);
        /// <summary>
        /// This is the tail of the chain of send tasks; each new send runs after it.
        /// </summary>
        private Task _sending = Task.CompletedTask;
        /// <summary>
        /// This counts queued sends not yet finished and is changed only under the lock on
        /// _sendDone.
        /// </summary>
        private int _pending;

        public event EventHandler<SocketEventArgs> OnConnectEvent;
        public event EventHandler<SocketEventArgs> OnReceiveEvent;
        public event EventHandler<SocketEventArgs> OnErrorEvent;
        public event EventHandler<SocketEventArgs> OnCloseEvent;

        public SocketClient(int bufferSize, int bufferCount)
        {
            _bufferSize = bufferSize;
        }

        public bool Connected
        {
            // The field is copied first, since Disconnect on another thread can null it between
            // the check and the use.
            get { Socket s = _socket; return s != null && s.Connected; }
        }

        public EndPoint EndPoint
        {
            // RemoteEndPoint throws once the socket is closed, which can happen after the
            // Connected check; that case gives null.
            get { try { return Connected ? _socket.RemoteEndPoint : null; } catch (ObjectDisposedException) { return null; } }
        }

        public string IPString
        {
            get { IPEndPoint ep = EndPoint as IPEndPoint; return ep != null ? ep.Address.ToString() : string.Empty; }
        }

        /// <summary>
        /// The socket error of a failure; fallback for a failure that is not a SocketException.
        /// </summary>
        private static SocketError ErrorOf(Exception e, SocketError fallback)
        {
            SocketException se = e as SocketException;
            return se != null ? se.SocketErrorCode : fallback;
        }

        private void Raise(EventHandler<SocketEventArgs> handler, SocketError error, byte[] data)
        {
            if (handler != null) handler(this, new SocketEventArgs(new SocketException((int)error), data));
        }

        public void Connect(string hostname, int port)
        {
            // Any previous socket is closed first, which raises OnCloseEvent before the new
            // attempt starts.
            Disconnect();
            _host = hostname;
            _port = port;
            _connectDone.Reset();
            Socket socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
            _socket = socket;
            // The task captures this socket in a local, so the socket == _socket checks can tell
            // whether a later Connect or Disconnect has replaced it.
            Task.Run(async () =>
            {
                try
                {
                    await socket.ConnectAsync(hostname, port);
                }
                catch (Exception e)
                {
                    _connectDone.Set();
                    // A failure without a socket error code is reported as HostUnreachable.
                    if (socket == _socket) Raise(OnConnectEvent, ErrorOf(e, SocketError.HostUnreachable), null);
                    return;
                }
                _connectDone.Set();
                Raise(OnConnectEvent, SocketError.Success, null);
                // Receive blocks this pool thread for the life of the connection.
                Receive(socket);
            });
        }

        private void Receive(Socket socket)
        {
            // One buffer is reused for every read, and each event gets its own array of exactly n
            // bytes.
            byte[] buffer = new byte[_bufferSize];
            try
            {
                while (true)
                {
                    int n = socket.Receive(buffer);
                    byte[] data = new byte[n];
                    Array.Copy(buffer, data, n);
                    // The peer closed: the socket is closed before the event, so Connected is false by then.
                    // The end of a socket that Disconnect has already replaced is not reported.
                    if (n == 0) socket.Close();
                    if (n > 0 || socket == _socket) Raise(OnReceiveEvent, SocketError.Success, data);
                    if (n == 0) return;
                }
            }
            catch (Exception e)
            {
                socket.Close();
                if (socket == _socket) Raise(OnErrorEvent, ErrorOf(e, SocketError.NotConnected), null);
            }
        }

        public void Disconnect()
        {
            Socket socket = _socket;
            if (socket == null) return;
            // The field is cleared before the socket is closed, so the receive loop's resulting
            // read failure is seen as coming from a replaced socket and is not reported.
            _socket = null;
            try { socket.Shutdown(SocketShutdown.Both); } catch (Exception) { }
            socket.Close();
            // Unlike the other events, OnCloseEvent is raised on the caller's thread.
            Raise(OnCloseEvent, SocketError.Success, null);
        }

        public void ReConnect()
        {
            // Reuses the host and port of the last Connect call.
            Connect(_host, _port);
        }

        public void SendSyn(byte[] data)
        {
            try
            {
                // This blocks the caller until the data is handed to the socket. With no socket,
                // the thrown exception is reported through OnErrorEvent as NotConnected.
                _socket.Send(data);
            }
            catch (Exception e)
            {
                Raise(OnErrorEvent, ErrorOf(e, SocketError.NotConnected), null);
            }
        }

        public void Send(byte[] data)
        {
            // The socket is captured now, so a queued send goes to the socket that was current
            // when Send was called, even if Connect swaps it later.
            Socket socket = _socket;
            lock (_sendDone)
            {
                _sendDone.Reset();
                // ContinueWith runs after the previous send ends, whether or not it failed, so
                // writes keep their call order.
                Task sending = _sending.ContinueWith(_ =>
                {
                    try
                    {
                        socket.Send(data);
                    }
                    catch (Exception e)
                    {
                        Raise(OnErrorEvent, ErrorOf(e, SocketError.NotConnected), null);
                    }
                    // Only the last pending send to finish sets _sendDone; for example, three
                    // queued sends take _pending from 3 to 2 to 1 to 0, and only the final one
                    // releases WaitSend.
                    lock (_sendDone) { if (--_pending == 0) _sendDone.Set(); }
                });
                // This is incremented under the same lock the continuation needs for its
                // decrement, so the count includes this send before the continuation can lower it.
                _pending++;
                _sending = sending;
            }
        }

        public void WaitConnect(int timeout)
        {
            // This returns after timeout milliseconds even if the attempt has not ended; callers
            // learn the outcome from Connected or OnConnectEvent.
            _connectDone.WaitOne(timeout);
        }

        public void WaitSend(int timeout)
        {
            // This returns when every queued send has finished or when the timeout passes.
            _sendDone.WaitOne(timeout);
        }
    }
}
