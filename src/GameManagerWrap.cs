/*
 * Exposes the GameManager component to Lua scripts. Register builds one table of callable methods
 * and one of fields, each pairing a Lua-visible name with a static callback below, and hands both
 * to LuaScriptMgr.RegisterLib. Every callback follows the Lua C-function contract: it reads its
 * arguments from the stack of state L and returns how many results it pushed. Instance callbacks
 * first recover the GameManager from stack slot 1 and raise a Lua error when none is there, while
 * static fields skip that lookup. Lua functions passed to the two login calls are wrapped into
 * NetEventHandler delegates that call back into Lua.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Static bridge with no state of its own beyond the cached type; each method maps one Lua-side
/// name onto a GameManager member.
/// </summary>
public class GameManagerWrap
{
	/// <summary>
	/// Cached once so GetClassType can push the same Type object on every call without another
	/// typeof lookup.
	/// </summary>
	private static Type classType = typeof(GameManager);

	/// <summary>
	/// Must run against a live Lua state before any script touches GameManager. The strings in both
	/// tables are the names Lua code uses, so renaming one breaks every script that calls it even
	/// though the C# side still compiles.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each method name pairs with the callback that services it. "New" points at a callback
		// that always raises an error, and "__eq" is installed as the Lua equality metamethod
		// rather than as an ordinary method.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SendCommand", SendCommand),
			new LuaMethod("getUserName", getUserName),
			new LuaMethod("setYisdkChannel", setYisdkChannel),
			new LuaMethod("getYisdkChannerl", getYisdkChannerl),
			new LuaMethod("setSdkUserInfo", setSdkUserInfo),
			new LuaMethod("RefreshUiOfsdk", RefreshUiOfsdk),
			new LuaMethod("ResetConnectCount", ResetConnectCount),
			new LuaMethod("DontReconnect", DontReconnect),
			new LuaMethod("GameCenterLocalUser", GameCenterLocalUser),
			new LuaMethod("LoginGameCenter", LoginGameCenter),
			new LuaMethod("startSdkLogin", startSdkLogin),
			new LuaMethod("CalcFightHash", CalcFightHash),
			new LuaMethod("SaveSysTimeInfo", SaveSysTimeInfo),
			new LuaMethod("QuickLogin", QuickLogin),
			new LuaMethod("RefreshServerList", RefreshServerList),
			new LuaMethod("DownloadServerList", DownloadServerList),
			new LuaMethod("GetServerNoticeTips", GetServerNoticeTips),
			new LuaMethod("StartPing", StartPing),
			new LuaMethod("StopPing", StopPing),
			new LuaMethod("OnSetZoneList", OnSetZoneList),
			new LuaMethod("GetZoneInfo", GetZoneInfo),
			new LuaMethod("GetServerInfo", GetServerInfo),
			new LuaMethod("GetLastServerInfo", GetLastServerInfo),
			new LuaMethod("GetHttpConnectIP", GetHttpConnectIP),
			new LuaMethod("Md5Encode", Md5Encode),
			new LuaMethod("LoginGameServer", LoginGameServer),
			new LuaMethod("IsGameStarted", IsGameStarted),
			new LuaMethod("GetGameState", GetGameState),
			new LuaMethod("StartGame", StartGame),
			new LuaMethod("SetGameState", SetGameState),
			new LuaMethod("PauseGame", PauseGame),
			new LuaMethod("GetCurrentVersion", GetCurrentVersion),
			new LuaMethod("GetCodeVersion", GetCodeVersion),
			new LuaMethod("ReInit", ReInit),
			new LuaMethod("WaitReinit", WaitReinit),
			new LuaMethod("ReInitAfter", ReInitAfter),
			new LuaMethod("SetEasyTouchAutoUpdateUI", SetEasyTouchAutoUpdateUI),
			new LuaMethod("OnInit", OnInit),
			new LuaMethod("OnTerminate", OnTerminate),
			new LuaMethod("OnDestroy", OnDestroy),
			new LuaMethod("OnSend", OnSend),
			new LuaMethod("StartAdPlayVideo", StartAdPlayVideo),
			new LuaMethod("CheckAppFirstRun", CheckAppFirstRun),
			new LuaMethod("IsAppFirstRun", IsAppFirstRun),
			new LuaMethod("CopyFileFromWWWToWritable", CopyFileFromWWWToWritable),
			new LuaMethod("GetAddressIP", GetAddressIP),
			new LuaMethod("GetExtenalIpAddress", GetExtenalIpAddress),
			new LuaMethod("CheckWhiteList", CheckWhiteList),
			new LuaMethod("NotificationMessage", NotificationMessage),
			new LuaMethod("CleanNotification", CleanNotification),
			new LuaMethod("ToUrlEnCode", ToUrlEnCode),
			new LuaMethod("New", _CreateGameManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry gives a getter and a setter. A null setter, as for IsReConnect, NetConnector,
		// SystemTime, ZoneIDs and TokenInfo, makes that member read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("LuaMgr", get_LuaMgr, set_LuaMgr),
			new LuaField("isSdkLogin", get_isSdkLogin, set_isSdkLogin),
			new LuaField("channelYisdk", get_channelYisdk, set_channelYisdk),
			new LuaField("channelName", get_channelName, set_channelName),
			new LuaField("sdkuserName", get_sdkuserName, set_sdkuserName),
			new LuaField("pt_type", get_pt_type, set_pt_type),
			new LuaField("platform", get_platform, set_platform),
			new LuaField("sdkToken", get_sdkToken, set_sdkToken),
			new LuaField("MapHandler", get_MapHandler, set_MapHandler),
			new LuaField("FightHandler", get_FightHandler, set_FightHandler),
			new LuaField("ShowError", get_ShowError, set_ShowError),
			new LuaField("FilterTest", get_FilterTest, set_FilterTest),
			new LuaField("ChangeTeam", get_ChangeTeam, set_ChangeTeam),
			new LuaField("currectEnemyMap", get_currectEnemyMap, set_currectEnemyMap),
			new LuaField("_GameStarted", get__GameStarted, set__GameStarted),
			new LuaField("ErrorDownload", get_ErrorDownload, set_ErrorDownload),
			new LuaField("WriteError", get_WriteError, set_WriteError),
			new LuaField("IsReConnect", get_IsReConnect, null),
			new LuaField("NetConnector", get_NetConnector, null),
			new LuaField("SystemTime", get_SystemTime, null),
			new LuaField("GameDataOk", get_GameDataOk, set_GameDataOk),
			new LuaField("ZoneIDs", get_ZoneIDs, null),
			new LuaField("CurZoneInfo", get_CurZoneInfo, set_CurZoneInfo),
			new LuaField("CurZoneId", get_CurZoneId, set_CurZoneId),
			new LuaField("CurServerData", get_CurServerData, set_CurServerData),
			new LuaField("ServerList", get_ServerList, set_ServerList),
			new LuaField("TokenInfo", get_TokenInfo, null),
			new LuaField("PathSaved", get_PathSaved, set_PathSaved),
		};

		// Passes XGameEngine.UnityAllSceneSingleton<GameManager> as the base type alongside the
		// GameManager type itself, so the library can relate the two when it builds the class
		// table.
		LuaScriptMgr.RegisterLib(L, "GameManager", typeof(GameManager), regs, fields, typeof(XGameEngine.UnityAllSceneSingleton<GameManager>));
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled builds hand this static method to native Lua code
	/// as a callback; without it a native-to-managed call may fail on platforms without a JIT.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGameManager(IntPtr L)
	{
		// Lua scripts cannot construct a GameManager; luaL_error raises a Lua error and does not
		// return normally, so the return 0 below only satisfies the C# compiler.
		LuaDLL.luaL_error(L, "GameManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes one value, the System.Type for GameManager, hence the return of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LuaMgr(IntPtr L)
	{
		// Slot 1 holds the object being indexed. GetLuaObject maps it back to its C# object; the
		// cast yields null when the slot holds nothing usable.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		// Both branches end in luaL_error, which never returns normally, so the obj.LuaMgr
		// dereference further down runs only when obj is non-null.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the member was looked up on the class table itself rather
			// than on an instance, so the name is reported as unknown instead of as a nil index.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LuaMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LuaMgr on a nil value");
			}
		}

		// PushObject wraps the reference as userdata so Lua can call into the returned
		// LuaScriptMgr.
		LuaScriptMgr.PushObject(L, obj.LuaMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isSdkLogin(IntPtr L)
	{
		// isSdkLogin is a static field of GameManager, so no instance is fetched and whatever sits
		// in slot 1 is ignored.
		LuaScriptMgr.Push(L, GameManager.isSdkLogin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_channelYisdk(IntPtr L)
	{
		// Static string, pushed as a Lua string; no instance check is made.
		LuaScriptMgr.Push(L, GameManager.channelYisdk);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_channelName(IntPtr L)
	{
		// Same static pattern as channelYisdk: reads the class-level value directly.
		LuaScriptMgr.Push(L, GameManager.channelName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sdkuserName(IntPtr L)
	{
		// Static field read; the result does not depend on which object Lua indexed.
		LuaScriptMgr.Push(L, GameManager.sdkuserName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pt_type(IntPtr L)
	{
		// Static field; reading it never raises the nil-index error the instance getters can
		// raise.
		LuaScriptMgr.Push(L, GameManager.pt_type);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_platform(IntPtr L)
	{
		// Static field pushed as a plain Lua value.
		LuaScriptMgr.Push(L, GameManager.platform);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sdkToken(IntPtr L)
	{
		// Static field read; the setter further down replaces it for every user of GameManager at
		// once.
		LuaScriptMgr.Push(L, GameManager.sdkToken);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MapHandler(IntPtr L)
	{
		// Instance getter: same null handling as get_LuaMgr, with the member name baked into both
		// error texts.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MapHandler");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MapHandler on a nil value");
			}
		}

		// MapHandler is a reference type, so PushObject is used to hand Lua a userdata wrapper
		// rather than a primitive.
		LuaScriptMgr.PushObject(L, obj.MapHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightHandler(IntPtr L)
	{
		// Recovers the instance from slot 1; a missing one ends in a Lua error before the field is
		// read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FightHandler");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FightHandler on a nil value");
			}
		}

		// Wrapped as userdata like MapHandler so Lua can reach the handler's own bound members.
		LuaScriptMgr.PushObject(L, obj.FightHandler);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShowError(IntPtr L)
	{
		// Looks up the GameManager instance exactly as the other instance getters do.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShowError");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShowError on a nil value");
			}
		}

		// Push, not PushObject, because ShowError is read through the primitive overload rather
		// than wrapped as userdata.
		LuaScriptMgr.Push(L, obj.ShowError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FilterTest(IntPtr L)
	{
		// Instance lookup; the table-or-nil check below only changes which error message Lua sees.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FilterTest");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FilterTest on a nil value");
			}
		}

		// Pushed through the primitive overload and arrives in Lua as a plain value.
		LuaScriptMgr.Push(L, obj.FilterTest);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChangeTeam(IntPtr L)
	{
		// Same instance check as the other getters before ChangeTeam is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChangeTeam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChangeTeam on a nil value");
			}
		}

		// Pushed as a plain Lua value.
		LuaScriptMgr.Push(L, obj.ChangeTeam);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currectEnemyMap(IntPtr L)
	{
		// Instance lookup before the field is read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currectEnemyMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currectEnemyMap on a nil value");
			}
		}

		// Read through the primitive overload; its setter truncates incoming numbers to int.
		LuaScriptMgr.Push(L, obj.currectEnemyMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__GameStarted(IntPtr L)
	{
		// Recovers the instance; the field read below is the backing member that the IsGameStarted
		// method also exposes in its own way.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _GameStarted");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _GameStarted on a nil value");
			}
		}

		// Pushed through the primitive overload and arrives in Lua as a plain value.
		LuaScriptMgr.Push(L, obj._GameStarted);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ErrorDownload(IntPtr L)
	{
		// Same null and table handling as every other instance getter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ErrorDownload");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ErrorDownload on a nil value");
			}
		}

		// Pushed as a plain Lua value.
		LuaScriptMgr.Push(L, obj.ErrorDownload);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WriteError(IntPtr L)
	{
		// Instance lookup for WriteError.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WriteError");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WriteError on a nil value");
			}
		}

		// Pushed as a plain Lua value.
		LuaScriptMgr.Push(L, obj.WriteError);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsReConnect(IntPtr L)
	{
		// IsReConnect has no setter in the field table, so this getter is the only way Lua touches
		// it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsReConnect");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsReConnect on a nil value");
			}
		}

		// Pushed through the primitive overload.
		LuaScriptMgr.Push(L, obj.IsReConnect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NetConnector(IntPtr L)
	{
		// Read-only member: Lua can fetch NetConnector but not replace it.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name NetConnector");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index NetConnector on a nil value");
			}
		}

		// Wrapped as userdata so Lua can call into the connector object.
		LuaScriptMgr.PushObject(L, obj.NetConnector);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SystemTime(IntPtr L)
	{
		// Read-only from Lua; no set_SystemTime exists.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SystemTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SystemTime on a nil value");
			}
		}

		// Pushed through the primitive overload, not wrapped as userdata.
		LuaScriptMgr.Push(L, obj.SystemTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameDataOk(IntPtr L)
	{
		// Instance lookup; GameDataOk is writable from Lua through set_GameDataOk.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GameDataOk");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GameDataOk on a nil value");
			}
		}

		// Pushed as a plain Lua value.
		LuaScriptMgr.Push(L, obj.GameDataOk);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZoneIDs(IntPtr L)
	{
		// ZoneIDs is read-only from Lua.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ZoneIDs");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ZoneIDs on a nil value");
			}
		}

		// Pushed as userdata, so Lua works on the collection object itself rather than a converted
		// Lua table.
		LuaScriptMgr.PushObject(L, obj.ZoneIDs);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurZoneInfo(IntPtr L)
	{
		// Instance lookup for the current zone.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurZoneInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurZoneInfo on a nil value");
			}
		}

		// Wrapped as userdata so its members stay reachable from Lua.
		LuaScriptMgr.PushObject(L, obj.CurZoneInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurZoneId(IntPtr L)
	{
		// Instance lookup for the zone id.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurZoneId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurZoneId on a nil value");
			}
		}

		// Pushed through the primitive overload; set_CurZoneId truncates incoming numbers before
		// storing.
		LuaScriptMgr.Push(L, obj.CurZoneId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurServerData(IntPtr L)
	{
		// Instance lookup for the selected server entry.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurServerData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurServerData on a nil value");
			}
		}

		// Wrapped as userdata so Lua sees the live object.
		LuaScriptMgr.PushObject(L, obj.CurServerData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ServerList(IntPtr L)
	{
		// Instance lookup for the server list.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ServerList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ServerList on a nil value");
			}
		}

		// Wrapped as userdata; set_ServerList expects a ServerInfo back.
		LuaScriptMgr.PushObject(L, obj.ServerList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TokenInfo(IntPtr L)
	{
		// Read-only member with no setter registered.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TokenInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TokenInfo on a nil value");
			}
		}

		// Wrapped as userdata.
		LuaScriptMgr.PushObject(L, obj.TokenInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PathSaved(IntPtr L)
	{
		// Instance lookup for PathSaved.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PathSaved");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PathSaved on a nil value");
			}
		}

		// Pushed through the primitive overload.
		LuaScriptMgr.Push(L, obj.PathSaved);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LuaMgr(IntPtr L)
	{
		// Setters share the getters' instance check, so assigning to a member of a nil value fails
		// with the same message a read would.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LuaMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LuaMgr on a nil value");
			}
		}

		// The new value is read from slot 3, after the target object in slot 1 and the member name
		// in slot 2. GetNetObject converts it to LuaScriptMgr before assignment.
		obj.LuaMgr = (LuaScriptMgr)LuaScriptMgr.GetNetObject(L, 3, typeof(LuaScriptMgr));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isSdkLogin(IntPtr L)
	{
		// Static setter: the assignment changes the value seen by all GameManager code, and slot 1
		// is never inspected.
		GameManager.isSdkLogin = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_channelYisdk(IntPtr L)
	{
		// Static string field replaced from the Lua value in slot 3.
		GameManager.channelYisdk = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_channelName(IntPtr L)
	{
		// Static field; no instance is required, so this works even when no GameManager has been
		// created.
		GameManager.channelName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sdkuserName(IntPtr L)
	{
		// Static string assignment taken from slot 3.
		GameManager.sdkuserName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pt_type(IntPtr L)
	{
		// Static string assignment taken from slot 3.
		GameManager.pt_type = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_platform(IntPtr L)
	{
		// Static string assignment taken from slot 3.
		GameManager.platform = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sdkToken(IntPtr L)
	{
		// Static string assignment taken from slot 3.
		GameManager.sdkToken = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MapHandler(IntPtr L)
	{
		// Instance setter: the object must resolve from slot 1 before the field can change.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MapHandler");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MapHandler on a nil value");
			}
		}

		// Converts the slot-3 value to MapCommonHandler and stores it in the instance field.
		obj.MapHandler = (MapCommonHandler)LuaScriptMgr.GetNetObject(L, 3, typeof(MapCommonHandler));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FightHandler(IntPtr L)
	{
		// Same instance check as set_MapHandler.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FightHandler");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FightHandler on a nil value");
			}
		}

		// Converts the slot-3 value to FightCommonHandler before storing it.
		obj.FightHandler = (FightCommonHandler)LuaScriptMgr.GetNetObject(L, 3, typeof(FightCommonHandler));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShowError(IntPtr L)
	{
		// Instance lookup before ShowError is assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShowError");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShowError on a nil value");
			}
		}

		// GetBoolean reads slot 3 as a Lua boolean.
		obj.ShowError = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FilterTest(IntPtr L)
	{
		// Instance lookup before FilterTest is assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FilterTest");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FilterTest on a nil value");
			}
		}

		// Boolean read from slot 3.
		obj.FilterTest = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChangeTeam(IntPtr L)
	{
		// Instance lookup before ChangeTeam is assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ChangeTeam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ChangeTeam on a nil value");
			}
		}

		// Boolean read from slot 3.
		obj.ChangeTeam = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currectEnemyMap(IntPtr L)
	{
		// Instance lookup before currectEnemyMap is assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name currectEnemyMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index currectEnemyMap on a nil value");
			}
		}

		// Lua numbers arrive as double; the int cast drops the fraction toward zero, so 3.7 is
		// stored as 3 and -3.7 as -3.
		obj.currectEnemyMap = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__GameStarted(IntPtr L)
	{
		// Instance lookup before _GameStarted is assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _GameStarted");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _GameStarted on a nil value");
			}
		}

		// Writes the backing flag directly from Lua, without going through StartGame or
		// SetGameState.
		obj._GameStarted = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ErrorDownload(IntPtr L)
	{
		// Instance lookup before ErrorDownload is assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ErrorDownload");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ErrorDownload on a nil value");
			}
		}

		// Boolean read from slot 3.
		obj.ErrorDownload = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WriteError(IntPtr L)
	{
		// Instance lookup before WriteError is assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WriteError");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WriteError on a nil value");
			}
		}

		// Boolean read from slot 3.
		obj.WriteError = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameDataOk(IntPtr L)
	{
		// Instance lookup before GameDataOk is assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GameDataOk");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GameDataOk on a nil value");
			}
		}

		// Boolean read from slot 3.
		obj.GameDataOk = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurZoneInfo(IntPtr L)
	{
		// Instance lookup before CurZoneInfo is assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurZoneInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurZoneInfo on a nil value");
			}
		}

		// Converts the slot-3 value to ZoneInfo and stores that reference.
		obj.CurZoneInfo = (ZoneInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(ZoneInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurZoneId(IntPtr L)
	{
		// Instance lookup before CurZoneId is assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurZoneId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurZoneId on a nil value");
			}
		}

		// Truncating cast from the Lua number; 12.9 stores 12.
		obj.CurZoneId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurServerData(IntPtr L)
	{
		// Instance lookup before CurServerData is assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CurServerData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CurServerData on a nil value");
			}
		}

		// Converts the slot-3 value to ServerData.
		obj.CurServerData = (ServerData)LuaScriptMgr.GetNetObject(L, 3, typeof(ServerData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ServerList(IntPtr L)
	{
		// Instance lookup before ServerList is assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ServerList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ServerList on a nil value");
			}
		}

		// Despite the list-like name, the stored value is converted to ServerInfo, the type the
		// field holds.
		obj.ServerList = (ServerInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(ServerInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PathSaved(IntPtr L)
	{
		// Instance lookup before PathSaved is assigned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameManager obj = (GameManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PathSaved");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PathSaved on a nil value");
			}
		}

		// Boolean read from slot 3.
		obj.PathSaved = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendCommand(IntPtr L)
	{
		// Static method, so there is no self argument: exactly two values, the payload and a flag,
		// must be on the stack.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetVarObject accepts any Lua value and returns it as object, leaving its interpretation
		// to GameManager.SendCommand.
		object arg0 = LuaScriptMgr.GetVarObject(L, 1);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
		GameManager.SendCommand(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getUserName(IntPtr L)
	{
		// Counts include self, so Lua's obj:getUserName(name) supplies exactly two values.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 must hold the GameManager itself; the type name is passed along with the lookup.
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.getUserName(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setYisdkChannel(IntPtr L)
	{
		// Two values: self and the channel string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.setYisdkChannel(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getYisdkChannerl(IntPtr L)
	{
		// Only self is expected; the returned string is the single result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string o = obj.getYisdkChannerl();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setSdkUserInfo(IntPtr L)
	{
		// Self plus one string argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.setSdkUserInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshUiOfsdk(IntPtr L)
	{
		// Self plus one string argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.RefreshUiOfsdk(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetConnectCount(IntPtr L)
	{
		// Self only; the call has no result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.ResetConnectCount();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DontReconnect(IntPtr L)
	{
		// Self only; the call has no result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.DontReconnect();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameCenterLocalUser(IntPtr L)
	{
		// Self only; the result is pushed as a variant value.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		object o = obj.GameCenterLocalUser();
		// PushVarObject picks a Lua representation from the runtime type of the returned object,
		// since its static type is only object.
		LuaScriptMgr.PushVarObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginGameCenter(IntPtr L)
	{
		// Self only; no result is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.LoginGameCenter();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int startSdkLogin(IntPtr L)
	{
		// Self only; no result is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.startSdkLogin();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcFightHash(IntPtr L)
	{
		// Self only; the uint hash is pushed as a Lua number.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		uint o = obj.CalcFightHash();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveSysTimeInfo(IntPtr L)
	{
		// Self plus one numeric argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		// Lua numbers arrive as double and are cast to uint, dropping any fraction: 1500.9 becomes
		// 1500.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.SaveSysTimeInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuickLogin(IntPtr L)
	{
		// Self, a string, and a callback: exactly three stack values.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		XGameEngine.NetEventHandler arg1 = null;
		// The third argument may be a Lua function or a .NET delegate, and its Lua type decides
		// which path builds the handler.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 // Not a Lua function, so the value is taken as an existing NetEventHandler object.
			 arg1 = (XGameEngine.NetEventHandler)LuaScriptMgr.GetNetObject(L, 3, typeof(XGameEngine.NetEventHandler));
		}
		else
		{
			// A Lua function is kept as a LuaFunction reference so it can be called later, after
			// this callback has returned.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// Adapts the Lua function to the delegate signature: each invocation pushes both
			// parameters and calls the function with two arguments. The lambda uses the L captured
			// here, so it pushes onto that same state when it fires.
			arg1 = (object param0, System.Net.Sockets.SocketException param1) =>
			{
				// BeginPCall records the stack top so EndPCall can restore it afterwards, keeping
				// repeated callbacks from leaving values on the stack.
				int top = func.BeginPCall();
				LuaScriptMgr.PushVarObject(L, param0);
				// The exception goes through PushObject as userdata, while param0 uses the variant
				// pusher because its type is only object.
				LuaScriptMgr.PushObject(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
		}

		// The handler is handed over unchanged; when and how often it fires is up to
		// GameManager.QuickLogin.
		obj.QuickLogin(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshServerList(IntPtr L)
	{
		// Self only.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.RefreshServerList();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownloadServerList(IntPtr L)
	{
		// Self only; the result is an enumerator.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		System.Collections.IEnumerator o = obj.DownloadServerList();
		// Only the enumerator object is returned; nothing here runs it, so the Lua caller must
		// step it or start it as a coroutine.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetServerNoticeTips(IntPtr L)
	{
		// Self only; one string result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string o = obj.GetServerNoticeTips();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartPing(IntPtr L)
	{
		// Self only.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.StartPing();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopPing(IntPtr L)
	{
		// Self only.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.StopPing();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSetZoneList(IntPtr L)
	{
		// Self plus a Dropdown.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		// GetUnityObject converts slot 2 to a UnityEngine.UI.Dropdown component.
		UnityEngine.UI.Dropdown arg0 = (UnityEngine.UI.Dropdown)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Dropdown));
		obj.OnSetZoneList(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetZoneInfo(IntPtr L)
	{
		// Self plus a numeric key.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		// Lua number truncated to int before the lookup: 2.0 and 2.5 both look up 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ZoneInfo o = obj.GetZoneInfo(arg0);
		// PushObject pushes whatever GetZoneInfo returns as the single result.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetServerInfo(IntPtr L)
	{
		// Self plus a numeric argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		// Truncating int cast from the Lua number.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ServerData o = obj.GetServerInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastServerInfo(IntPtr L)
	{
		// Self plus a numeric argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		// Truncating int cast from the Lua number.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ServerData o = obj.GetLastServerInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHttpConnectIP(IntPtr L)
	{
		// Self plus one string; one string result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.GetHttpConnectIP(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Md5Encode(IntPtr L)
	{
		// Self plus the input string; the encoded string is the single result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.Md5Encode(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginGameServer(IntPtr L)
	{
		// Self, a server entry, and a callback: three stack values.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		// Slot 2 is converted to ServerData before the callback slot is examined.
		ServerData arg0 = (ServerData)LuaScriptMgr.GetNetObject(L, 2, typeof(ServerData));
		XGameEngine.NetEventHandler arg1 = null;
		// Same function-or-delegate choice as QuickLogin, applied to slot 3.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (XGameEngine.NetEventHandler)LuaScriptMgr.GetNetObject(L, 3, typeof(XGameEngine.NetEventHandler));
		}
		else
		{
			// Held as a LuaFunction so it stays callable after this binding returns.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// Wraps the Lua function in a NetEventHandler with the same push-two-then-call
			// sequence as QuickLogin.
			arg1 = (object param0, System.Net.Sockets.SocketException param1) =>
			{
				// BeginPCall and EndPCall bracket the call so the stack top is restored.
				int top = func.BeginPCall();
				LuaScriptMgr.PushVarObject(L, param0);
				LuaScriptMgr.PushObject(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
		}

		// The server entry and handler go to GameManager.LoginGameServer as given.
		obj.LoginGameServer(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsGameStarted(IntPtr L)
	{
		// Self only; one boolean result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		bool o = obj.IsGameStarted();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGameState(IntPtr L)
	{
		// Self only; the GameState value is pushed through the Push overload that accepts it.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		GameState o = obj.GetGameState();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartGame(IntPtr L)
	{
		// Self only.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.StartGame();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGameState(IntPtr L)
	{
		// Self plus the new state.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		// GameState is fetched as a .NET object from slot 2 and unboxed by the cast.
		GameState arg0 = (GameState)LuaScriptMgr.GetNetObject(L, 2, typeof(GameState));
		obj.SetGameState(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PauseGame(IntPtr L)
	{
		// Self only.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.PauseGame();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentVersion(IntPtr L)
	{
		// Self only; the uint version is pushed as a Lua number.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		uint o = obj.GetCurrentVersion();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCodeVersion(IntPtr L)
	{
		// Self only; one string result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string o = obj.GetCodeVersion();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReInit(IntPtr L)
	{
		// Self only; ReInit, WaitReinit and ReInitAfter are exposed separately, so any required
		// order among them is left to the Lua caller.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.ReInit();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WaitReinit(IntPtr L)
	{
		// Self only.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.WaitReinit();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReInitAfter(IntPtr L)
	{
		// Self only.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.ReInitAfter();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEasyTouchAutoUpdateUI(IntPtr L)
	{
		// Self plus an integer-valued argument.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		// Fractional Lua numbers are truncated: 1.9 becomes 1.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetEasyTouchAutoUpdateUI(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnInit(IntPtr L)
	{
		// Self only; exposes OnInit as an ordinary callable method.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.OnInit();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnTerminate(IntPtr L)
	{
		// Self only.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.OnTerminate();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		// Self only; calling this from Lua runs OnDestroy directly on the component.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.OnDestroy();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSend(IntPtr L)
	{
		// Self plus a payload of any Lua type.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		// Read as a variant so any Lua value type can be forwarded.
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.OnSend(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartAdPlayVideo(IntPtr L)
	{
		// Self plus one string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.StartAdPlayVideo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckAppFirstRun(IntPtr L)
	{
		// Self only; the check result is later read through IsAppFirstRun.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.CheckAppFirstRun();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAppFirstRun(IntPtr L)
	{
		// Self only; one boolean result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		bool o = obj.IsAppFirstRun();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyFileFromWWWToWritable(IntPtr L)
	{
		// Self plus two strings.
		LuaScriptMgr.CheckArgsCount(L, 3);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		// Builds the enumerator only; like DownloadServerList, nothing runs until the caller steps
		// it.
		System.Collections.IEnumerator o = obj.CopyFileFromWWWToWritable(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAddressIP(IntPtr L)
	{
		// Self only; one string result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string o = obj.GetAddressIP();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExtenalIpAddress(IntPtr L)
	{
		// Self only; one string result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string o = obj.GetExtenalIpAddress();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckWhiteList(IntPtr L)
	{
		// Self plus the string to test; one boolean result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.CheckWhiteList(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NotificationMessage(IntPtr L)
	{
		// Overloads are told apart by the raw stack height, self included, instead of a fixed
		// CheckArgsCount.
		int count = LuaDLL.lua_gettop(L);

		// Three values: self, message text and one integer, routed to the two-argument overload.
		if (count == 3)
		{
			GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Truncating int cast from the Lua number.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.NotificationMessage(arg0, arg1);
			return 0;
		}
		else if (count == 5)
		{
			GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Both numeric arguments are truncated toward zero when cast to int.
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
			obj.NotificationMessage(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GameManager.NotificationMessage");
		}

		// Reached only to satisfy the compiler, since luaL_error does not return normally.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CleanNotification(IntPtr L)
	{
		// Self only.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		obj.CleanNotification();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToUrlEnCode(IntPtr L)
	{
		// Self plus the string to encode; the encoded string is the single result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameManager obj = (GameManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.ToUrlEnCode(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// as yields null for anything that is not a UnityEngine.Object, so two such values end up
		// comparing equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, which also reports a destroyed object as equal
		// to null.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
