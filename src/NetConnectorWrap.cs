using System;
using LuaInterface;
using XGameEngine;

public class NetConnectorWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Send", Send),
		};

		// Registers NetConnector as a Lua library, so scripts can send through the connector that
		// GameManager hands them the messages they encode themselves.
		LuaScriptMgr.RegisterLib(L, "XGameEngine.NetConnector", typeof(NetConnector), regs, new LuaField[0], typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Send(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Send(msgName, body) or Send(msgName, body, sendToMyself): the body is a Lua string taken
		// as its raw bytes, the same form in which OnNetMessage hands a received body to Lua.
		if (count != 3 && count != 4)
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NetConnector.Send");
		}

		NetConnector obj = (NetConnector)LuaScriptMgr.GetNetObjectSelf(L, 1, "NetConnector");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		LuaStringBuffer arg1 = (LuaStringBuffer)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaStringBuffer));
		bool arg2 = count == 4 && LuaScriptMgr.GetBoolean(L, 4);
		obj.Send(arg0, arg1, arg2);
		return 0;
	}
}
