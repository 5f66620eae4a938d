// Stand-in for uLua's LuaInterface (outside code), written on the KeraLua package (Lua 5.4): the
// delegate, attribute, registration structs and the few raw calls the project's code makes.
using System;
using KeraLua;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr luaState);

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }

    public enum LuaTypes
    {
        LUA_TNONE = -1, LUA_TNIL = 0, LUA_TBOOLEAN = 1, LUA_TLIGHTUSERDATA = 2, LUA_TNUMBER = 3,
        LUA_TSTRING = 4, LUA_TTABLE = 5, LUA_TFUNCTION = 6, LUA_TUSERDATA = 7, LUA_TTHREAD = 8
    }

    public struct LuaMethod
    {
        public string name;
        public LuaCSFunction func;
        public LuaMethod(string str, LuaCSFunction f) { name = str; func = f; }
    }

    public struct LuaField
    {
        public string name;
        public LuaCSFunction getter;
        public LuaCSFunction setter;
        public LuaField(string str, LuaCSFunction g, LuaCSFunction s) { name = str; getter = g; setter = s; }
    }

    /// <summary>A Lua error, thrown in C# and raised in Lua once the C# function has returned.</summary>
    public class LuaScriptException : Exception
    {
        public LuaScriptException(string message) : base(message) { }
    }

    public class LuaDLL
    {
        /// <summary>
        /// Raises a Lua error and does not return. Lua unwinds with longjmp, which must not cross
        /// .NET frames, so this throws; the C# function's Lua-side wrapper raises the error.
        /// </summary>
        public static int luaL_error(IntPtr luaState, string message)
        {
            throw new LuaScriptException(message);
        }

        public static int lua_gettop(IntPtr luaState) { return Lua.FromIntPtr(luaState).GetTop(); }
        public static void lua_setglobal(IntPtr luaState, string name) { Lua.FromIntPtr(luaState).SetGlobal(name); }
        public static LuaTypes lua_type(IntPtr luaState, int index) { return (LuaTypes)(int)Lua.FromIntPtr(luaState).Type(index); }
    }

    /// <summary>A Lua function held from C#, called with BeginPCall, the pushed arguments, PCall and EndPCall.</summary>
    public class LuaFunction : IDisposable
    {
        private readonly IntPtr L;
        private int reference;

        internal LuaFunction(IntPtr L, int reference)
        {
            this.L = L;
            this.reference = reference;
        }

        /// <summary>Pushes the function; returns the stack top to restore afterwards.</summary>
        public int BeginPCall()
        {
            Lua lua = Lua.FromIntPtr(L);
            int oldTop = lua.GetTop();
            lua.RawGetInteger(LuaRegistry.Index, reference);
            LuaScriptMgr.calls++;
            return oldTop;
        }

        /// <summary>Calls the function with the args pushed after it; a Lua error is logged and gives false.</summary>
        public bool PCall(int oldTop, int args)
        {
            Lua lua = Lua.FromIntPtr(L);
            if (lua.PCall(args, -1, 0) == LuaStatus.OK) return true;
            UnityEngine.Debug.LogError(lua.ToString(-1, false));
            return false;
        }

        public void EndPCall(int oldTop)
        {
            Lua.FromIntPtr(L).SetTop(oldTop);
            LuaScriptMgr.Leave();
        }

        /// <summary>Calls the function with these arguments and returns its results.</summary>
        public object[] Call(params object[] args)
        {
            int top = BeginPCall();
            foreach (object a in args) LuaScriptMgr.PushVarObject(L, a);
            object[] results = PCall(top, args.Length) ? LuaScriptMgr.Results(L, top) : null;
            EndPCall(top);
            return results;
        }

        internal void Push(IntPtr target)
        {
            Lua.FromIntPtr(target).RawGetInteger(LuaRegistry.Index, reference);
        }

        public void Dispose()
        {
            if (reference == 0 || LuaScriptMgr.Instance == null) return;
            Lua.FromIntPtr(L).Unref(LuaRegistry.Index, reference);
            reference = 0;
        }
    }
}

/// <summary>A Lua string carried as bytes, so binary data such as a protobuf body passes unchanged.</summary>
public class LuaStringBuffer
{
    public byte[] buffer;

    public LuaStringBuffer(byte[] buffer)
    {
        this.buffer = buffer;
    }
}
