/*
 * NetMsgQueue
 */

using System.Collections.Generic;

namespace XGameEngine
{
    public class NetMsgQueue
    {
        private Queue<NetMsgItem> m_msgQueue = new Queue<NetMsgItem>(128);
        // Filled on the socket's threads and emptied on the main thread.
        public void Clear()
        {
            lock (m_msgQueue) m_msgQueue.Clear();
        }

        /// <summary>
        /// Every access takes the lock on the queue object itself.
        /// </summary>
        public void Put(NetMsgItem msg)
        {            
            lock (m_msgQueue) m_msgQueue.Enqueue(msg);
        }

        public bool Empty()
        {
            lock (m_msgQueue) return m_msgQueue.Count == 0;
        }

        /// <summary>
        /// Dequeue throws when the queue is empty, so callers check Empty first; this holds while
        /// there is a single consumer.
        /// </summary>
        public NetMsgItem Get()
        {
            lock (m_msgQueue) return m_msgQueue.Dequeue();
        }
    }
}
