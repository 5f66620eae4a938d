/*
 * Subclasses fill a map from message name to handler in RegisterMessage, which Init calls; Handler
 * then looks up each packet's ProtoClassName and calls the matching delegate.
 */
using System.Collections.Generic;
using UnityEngine;
using XGameEngine;

namespace XGameEngine
{
    public class CommandHandlerBase
    {
        protected delegate void MessageHandler(NetworkPacket pack);

        protected Dictionary<string, MessageHandler> _messageMap = new Dictionary<string, MessageHandler>();
        public CommandHandlerBase()
        {
        }

        public void Init()
        {
            RegisterMessage();
        }

        protected virtual void RegisterMessage()
        {

        }

        //for lua interface
        public void Clear()
        {
            _messageMap.Clear();
        }

        protected void Register(string msg, MessageHandler handler)
        {
            // A second registration under the same name is ignored, so the first handler stays.
            if (!_messageMap.ContainsKey(msg))
            {
                _messageMap.Add(msg, handler);
            }
        }

        public void Handler(NetworkPacket pack)
        {
            MessageHandler handler = null;
            // Unregistered names are silently skipped; a null name makes the lookup throw.
            if (_messageMap.TryGetValue(pack.ProtoClassName, out handler))
            {
                handler(pack);
            }
        }
    }
}
