/*
 * NetMsgQueue
 */

using System.Collections.Generic;

namespace XGameEngine
{
    public class NetMsgQueue
    {
        private Queue<NetMsgItem> m_msgQueue = new Queue<NetMsgItem>(128);
        public void Clear()
        {
            m_msgQueue.Clear();
        }

        public void Put(NetMsgItem msg)
        {            
            m_msgQueue.Enqueue(msg);
        }

        public bool Empty()
        {
            return m_msgQueue.Count == 0;
        }

        public NetMsgItem Get()
        {
            return m_msgQueue.Dequeue();
        }
    }
}
