using System;
using System.Text;

namespace XGameEngine
{
    /// <summary>
    /// Hands the Lua scripts each message received, as OnNetMessage(className, body), and the name
    /// of each command sent, as OnSendCommand(className).
    /// </summary>
    public class LuaCommandHandler : ScriptCommandHandle
    {
        public override bool FirMessage(byte[] msg, byte classNameSize)
        {
            int nameSize = Math.Min(classNameSize, msg.Length);
            string className = Encoding.UTF8.GetString(msg, 0, nameSize).TrimEnd('\0');
            byte[] body = new byte[msg.Length - nameSize];
            Array.Copy(msg, nameSize, body, 0, body.Length);
            LuaBridge.Invoke("OnNetMessage", className, new LuaStringBuffer(body));
            return true;
        }

        public override void OnSendCommand(string name)
        {
            LuaBridge.Invoke("OnSendCommand", name);
        }
    }
}
