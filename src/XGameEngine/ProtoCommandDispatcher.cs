/*
 * A singleton that hands each incoming packet to every registered C# command handler, each of
 * which dispatches by message name, and then to a script handler that receives the raw
 * name-plus-payload bytes. OnInit installs a LuaCommandHandler as that script handler, and
 * NetConnector also tells it each outgoing message name.
 */
using System.Collections.Generic;


using System.Runtime.CompilerServices;



namespace XGameEngine
{
    //send protobuff to server,server return protobuff
    public class ProtoCommandDispatcher : Singleton<ProtoCommandDispatcher>
    {
        private List<CommandHandlerBase> _CommandHandlers = new List<CommandHandlerBase>();
        public ScriptCommandHandle ScriptHandler{get;set;}

        public override void OnInit()
        {
            ScriptHandler = new LuaCommandHandler();
        }

        public override void OnTerminate()
        {
            Clear();
        }

        /// <summary>
        /// 特意用实际的委托添加，性能要高一些
        /// </summary>
        /// <param name="handler"></param>
        public void AddCommandHandle(CommandHandlerBase handler)
        {
            // Init runs RegisterMessage, so the handler's map is filled before it can see any
            // message.
            handler.Init();
            _CommandHandlers.Add(handler);
        }

        public T AddCommandHandle<T>() where T:CommandHandlerBase,new()
        {
            T ctrl = new T();
            Singleton<ProtoCommandDispatcher>.Instance.AddCommandHandle(ctrl);
            return ctrl;
        }

        /// <summary>
        /// for lua
        /// </summary>
        public void Clear()
        {
            // Empties each handler's name map, then drops the handlers; OnTerminate calls this
            // too.
            int count = _CommandHandlers.Count;
            for (int i = 0; i < count ; ++i)
            {
                _CommandHandlers[i].Clear();
            }
            _CommandHandlers.Clear();
        }
    
        /// <summary>
        /// 收到服务端的消息，收包结束时会调用这该方法,调度分发消息
        /// 现在脚本是等c#中写好所有处理完毕后再处理，呼呼..
        /// </summary>
        /// <param name="msg"></param>
        public void FireMessage(NetworkPacket msg)
        {
            if (msg == null)
            {
                return;
            }

          
            bool handler = false;

            int count = _CommandHandlers.Count;
            // Every handler sees every packet; one with no entry for the name ignores it, and
            // several may react to the same name.
            for (int i = 0; i < count; ++i)
            {
                _CommandHandlers[i].Handler(msg);
            }
            
            if (ScriptHandler != null)
            {
                // A packet built from an object has no RawData, so it is serialized and parsed
                // back to get the same name-plus-payload bytes a received packet carries.
                if (msg.RawData != null)
                {
                    // The 32-byte name size tells the script side where the payload starts.
                    handler = ScriptHandler.FirMessage(msg.RawData, NetworkPacket.C_ClassNameSize);
                    
                }
                else
                {
                    //为了向c#的handle兼容所做的处理
                    handler = ScriptHandler.FirMessage(NetworkPacket.UnSerialize(msg.Serialize()).RawData, NetworkPacket.C_ClassNameSize);
                }
            }
        }
    }
}
