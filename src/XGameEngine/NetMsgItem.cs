/*
 * Carries one queued event from the socket side to the dispatch loop: its kind, an optional packet
 * and an optional socket error. A static stack keeps released items for New to hand out again.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace XGameEngine
{

    public class NetMsgItem
    {
        private NetMsgType type;

        private NetworkPacket np;

        private SocketException error;

        private static Stack<NetMsgItem> pool = new Stack<NetMsgItem>();

        public static NetMsgItem New()
        {
            // A reused item keeps its old field values, so a caller must set all three.
            if (pool.Count > 0) return pool.Pop();
            else return new NetMsgItem();
        }

        public static void Delete(NetMsgItem item)
        {
            pool.Push(item);
        }

        public static void Clear()
        {
            pool.Clear();
        }

        public NetMsgType Type
        {
            get { return type; }
            set { type = value; }
        }
        public NetworkPacket Np
        {
            get { return np; }
            set { np = value; }
        }
        public SocketException Error
        {
            get { return error; }
            set { error = value; }
        }
    }
}
