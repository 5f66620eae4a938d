/*
 * Base for a script-side handler: FirMessage receives name-plus-payload bytes and returns false by
 * default; OnSendCommand hears outgoing names.
 */
using UnityEngine;

namespace XGameEngine
{
    public class ScriptCommandHandle : CommandHandlerBase
    {
        public ScriptCommandHandle():base()
        {
        }

        public virtual bool FirMessage(byte[] msg, byte classNameSize)
        {
            return false;
        }

        public virtual void OnSendCommand(string name)
        {
        }
    }
}
