// Stand-in for uLua's generated MonoBehaviour wrap (outside code): the one member of MonoBehaviour
// that the game's scripts call through its Lua classes, StartCoroutine(IEnumerator), so that Lua
// can run the enumerators C# hands it as coroutines of the object they are called on.
using System;
using System.Collections;
using LuaInterface;
using UnityEngine;

public class MonoBehaviourWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("StartCoroutine", StartCoroutine),
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.MonoBehaviour", typeof(MonoBehaviour), regs, new LuaField[0], typeof(Behaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartCoroutine(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		MonoBehaviour obj = (MonoBehaviour)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MonoBehaviour");
		IEnumerator arg0 = (IEnumerator)LuaScriptMgr.GetNetObject(L, 2, typeof(IEnumerator));
		Coroutine o = obj.StartCoroutine(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
