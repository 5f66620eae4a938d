/*
 * client connector,it connect server through tcp whith specail prototol we defined yet
 */

using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;

namespace XGameEngine
{
    /// <summary>
    /// Socket callbacks reassemble incoming bytes into packets and queue them as NetMsgItems
    /// together with connect and error notices, and DispactchMessage later drains that queue to
    /// raise OnConnect or OnSocketError and hand data packets to the ProtoCommandDispatcher.
    /// </summary>
    public class NetConnector
    {
        private SocketClient m_client;
        private NetMsgQueue m_msgqueue = new NetMsgQueue();
        private short m_seqnum;
        private bool m_enable = true;
        /// <summary>
        /// Holds received bytes until a whole packet is present; it starts at 64 KB and grows as
        /// needed.
        /// </summary>
        private MemoryStream m_backBuffer = new MemoryStream(1024 * 64);

        public NetConnector(int bufferSize,int bufferCount = 100)
        {
            m_client = new SocketClient(bufferSize,bufferCount);
            m_client.OnConnectEvent += OnClientConnectEvent;
            m_client.OnReceiveEvent += OnClientReceiveEvent;
            m_client.OnErrorEvent += OnClientErrorEvent;
            m_client.OnCloseEvent += OnClientCloseEvent;
            m_seqnum = 1;
        }

        #region NetEvent

        private NetEventHandler _OnSocketError;

        /// <summary>
        /// Add and remove lock on the instance so handlers can be attached from any thread; the
        /// event is raised through FireErrorEvent.
        /// </summary>
        public event NetEventHandler OnSocketError
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _OnSocketError += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _OnSocketError -= value; }
        }

        private NetEventHandler _OnConnect;

        public event NetEventHandler OnConnect
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _OnConnect += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _OnConnect -= value; }
        }

        /// <summary>
        /// Sees every outgoing PBChat.chat_req packet before it is sent; returning false drops the
        /// packet.
        /// </summary>
        private ChatEventHandler _OnChat;

        public event ChatEventHandler OnChat
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _OnChat += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _OnChat -= value; }
        }
        #endregion

        public short Seqnum
        {
            get { return m_seqnum; }
        }

        public bool Connected
        {
            get { return m_client.Connected; }
        }

        public bool IsEndPointArrive
        {
            get { return m_client.EndPoint != null; }
        }

        public string SocketAddress
        {
            get { return m_client.IPString; }
        }

        public bool Enable
        {
            set
            {
                m_enable = value;
            }
            get
            {
                return m_enable;
            }
        }

        /// <summary>
        /// True while any item waits for DispactchMessage, including error and connect items, not
        /// only data.
        /// </summary>
        public bool DataAvailable
        {
            get { return !m_msgqueue.Empty(); }
        }


        #region NetConnector
        public void Connect(string hostname,int port)
        {
            m_client.Connect(hostname,port);
        }

        /// <summary>
        /// Items not yet dispatched are discarded, so a pending error or data message is lost; the
        /// receive buffer is kept until the next successful connect.
        /// </summary>
        public void Close()
        {
            if (m_client != null)
            {
                m_client.Disconnect();
            }
            m_msgqueue.Clear();
        }

        public void ReConnect()
        {
            if (m_client != null)
            {
                m_client.ReConnect();
            }
        }

        /// <summary>
        /// Hands the serialized packet straight to the client's synchronous send, without the chat
        /// filter, the connection check or the OnSendCommand notice.
        /// </summary>
        public void SendSyn(object msg)
        {
            var data = new NetworkPacket(msg).Serialize();
            m_client.SendSyn(data);
        }

        private void Send(NetworkPacket packet, bool sendToMyself = false)
        {
            if (packet.ProtoClassName == "PBChat.chat_req" && _OnChat != null)
            {
                // The filter runs before the connection check, so a dropped chat never reaches the
                // queue even when offline.
                if (!_OnChat.Invoke(packet)) return;
            }
            
            if (sendToMyself)
            {
                // a name and body are dispatched as they arrive, the name's 32 bytes before the body
                AddMsg(NetMsgType.MsgType_Data, packet.RawData != null ? NetworkPacket.UnSerialize(packet.Serialize()) : packet);
                return;
            }
            // Sending while offline does not throw: a NotConnected error is queued and surfaces
            // through OnSocketError on the next dispatch.
            if (!Connected)
            {
                AddMsg(NetMsgType.MsgType_Error, null, new SocketException((int)SocketError.NotConnected));
                return;
            }

            // The script handler learns the message name before the bytes go out.
            Singleton<ProtoCommandDispatcher>.Instance.ScriptHandler.OnSendCommand(packet.ProtoClassName);

            var data = packet.Serialize();
            m_client.Send(data);
        }

        public void Send(object msg, bool sendToMyself = false)
        {
            Send(new NetworkPacket(msg), sendToMyself);
        }
     
        /// <summary>
        /// buffer.buffer is the protobuf payload alone; Serialize puts the 32-byte name in front of
        /// it.
        /// </summary>
        public  void Send(string msgName, LuaStringBuffer buffer, bool sendToMyself = false)
        {
            Send(new NetworkPacket(msgName,buffer.buffer), sendToMyself);
        }
       
        public void WaitConnect(int timeout = -1)
        {
            if (m_client != null)
            {
                m_client.WaitConnect(timeout);
            }
        }

        public void WaitSend(int timeout = -1)
        {
            if (m_client != null)
            {
                m_client.WaitSend(timeout);
            }
        }
        #endregion

        /// <summary>
        /// A successful connect is queued with its Success exception, which FireConnectEvent needs
        /// to be non-null before it raises OnConnect.
        /// </summary>
        private void OnClientConnectEvent(object sender, SocketEventArgs e)
        {
            if (e.Error.SocketErrorCode == SocketError.Success)
            {
                // a new stream: bytes left from the last connection are not part of it
                m_backBuffer.SetLength(0);
                AddMsg(NetMsgType.MsgType_Connected, null, e.Error);
            }
            else
            {
                AddMsg(NetMsgType.MsgType_Error, null, e.Error);
            }
        }

        private void OnClientErrorEvent(object sender, SocketEventArgs e)
        {
            AddMsg(NetMsgType.MsgType_Error, null, e.Error);
        }

        private void OnClientCloseEvent(object sender, SocketEventArgs e)
        {

        }

        public void FireConnectEvent(SocketException ex)
        {
            // Nothing is raised without an exception to pass or without subscribers.
            if (ex == null || _OnConnect == null) return;

            _OnConnect(this, ex);
        }


        public void FireErrorEvent(SocketException ex)
        {
            if (ex == null || _OnSocketError == null) return;

            _OnSocketError(this, ex);
        }

        private void OnClientReceiveEvent(object sender, SocketEventArgs e)
        {
            // A null or empty chunk is reported as a Shutdown error.
            if (e.Data != null && e.Data.Length > 0)
            {
                m_backBuffer.Write(e.Data, 0, e.Data.Length);
                //必须至少能读到完整的包头，否则继续接收数据
                while (m_backBuffer.Length >= NetworkPacket.PackHeaderLength)
                {
                    // Each pass copies the whole buffer; its first four bytes, big-endian, give
                    // the leading packet's total length, header included.
                    byte[] packbytes = m_backBuffer.ToArray();
                    uint packSize = BigEndianUIntHelper.ParseToUInt32(packbytes, 0);
                    // A length below the 6-byte header cannot be valid, so the buffer is dropped
                    // and ProtocolNotSupported queued; this check also keeps
                    // NetworkPacket.UnSerialize from throwing here.
                    if (packSize < NetworkPacket.PackHeaderLength)
                    {
                        m_backBuffer.SetLength(0);
                        AddMsg(NetMsgType.MsgType_Error, null, new SocketException((int)SocketError.ProtocolNotSupported));
                        return;
                    }

                    NetworkPacket np = NetworkPacket.UnSerialize(packbytes);
                    // Null means the packet is not complete yet; its bytes stay buffered until the
                    // next chunk arrives.
                    if (np == null)
                        return;
                    
                    // Reads the name now so the queued packet is ready for handler lookup.
                    np.UnSerialize();
                    AddMsg(NetMsgType.MsgType_Data, np);

                    // Moves the bytes after this packet to the front. Example: 20 bytes buffered,
                    // packSize 14, so length becomes 6, bytes 14..19 land at 0..5, and the loop
                    // parses them if they form a whole packet.
                    m_backBuffer.Seek(0, SeekOrigin.Begin);
                    long remainLength = packbytes.Length - packSize;
                    m_backBuffer.SetLength(remainLength);
                    m_backBuffer.Write(packbytes, (int)packSize, (int)remainLength);
                }
            }
            else
            {
                AddMsg(NetMsgType.MsgType_Error, null, new SocketException((int)SocketError.Shutdown));
            }
        }

        private void AddMsg(NetMsgType type, NetworkPacket np)
        {
            NetMsgItem item = new NetMsgItem();
            item.Type = type;
            item.Np = np;
            m_msgqueue.Put(item);
        }
        private void AddMsg(NetMsgType type, NetworkPacket np, SocketException error)
        {
            NetMsgItem item = new NetMsgItem();
            item.Type = type;
            item.Np = np;
            item.Error = error;
            m_msgqueue.Put(item);
        }

        /// <summary>
        /// Drains every queued item in arrival order; when disabled it returns at once and the
        /// items wait for a later call.
        /// </summary>
        public void DispactchMessage()
        {
            if (!m_enable) return;

            while (!m_msgqueue.Empty())
            {
                NetMsgItem item = m_msgqueue.Get();
                if (item != null)
                {
                    switch (item.Type)
                    {
                        case NetMsgType.MsgType_Data:
                            {
                                NetworkPacket np = item.Np;

                                if (np != null)
                                {
                                    // Names a packet that has none yet; a packet already named is
                                    // left unchanged.
                                    np.UnSerialize();

                                    Singleton<ProtoCommandDispatcher>.Instance.FireMessage(np);
                                }
                                break;
                            }
                        case NetMsgType.MsgType_Error:
                            {
                                FireErrorEvent(item.Error);


                                break;
                            }
                        case NetMsgType.MsgType_Connected:
                            {
                                // Connected items carry the Success exception, so OnConnect
                                // receives it as its argument.
                                FireConnectEvent(item.Error);
                                break;
                            }
                    }
                }
            }
        }
    }
}
