// Stand-in for uLua's LuaScriptMgr (outside code), written on the KeraLua package (Lua 5.4). It
// owns a Lua state with the standard libraries, runs Lua files and strings, registers C# classes
// as Lua class tables (RegisterLib) and converts values between C# and Lua. C# objects reach Lua
// as userdata holding an id, one userdata per object while Lua holds it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;
using LuaInterface;
using LuaFunction = LuaInterface.LuaFunction;

public class LuaScriptMgr
{
    // Helpers the C# side needs from Lua: wrap raises the error a C# function reports, mkclass
    // builds a class table and its instances' metatable, cache keeps one userdata per object.
    const string Prelude = @"
local sentinel, gc, tostr = ...
local info, metas = {}, {}
local cache = setmetatable({}, {__mode = 'v'})
local function check(first, ...)
  if rawequal(first, sentinel) then error((...), 2) end
  return first, ...
end
local function wrap(cf)
  return function(...) return check(cf(...)) end
end
local function index(cls, self, key)
  local c = cls
  while c do
    local v = rawget(c, key)
    if v ~= nil then return v end
    local g = info[c].get[key]
    if g then return g(self, key) end
    c = info[c].base
  end
  return nil
end
local function newindex(cls, self, key, value)
  local c = cls
  while c do
    local s = info[c].set[key]
    if s then return s(self, key, value) end
    if info[c].get[key] then error('field ' .. tostring(key) .. ' is read-only', 2) end
    c = info[c].base
  end
  if rawequal(self, cls) then rawset(cls, key, value) else error('unknown member name ' .. tostring(key), 2) end
end
local function mkclass(name, cls, get, set, base)
  local meta = {__name = name, __csobject = true, __gc = gc, __tostring = tostr}
  info[cls] = {get = get, set = set, base = base and metas[base] and metas[base].class}
  meta.class = cls
  meta.__index = function(self, key) return index(cls, self, key) end
  meta.__newindex = function(self, key, value) return newindex(cls, self, key, value) end
  for k, v in pairs(cls) do
    if type(k) == 'string' and k:sub(1, 2) == '__' then meta[k] = v end
  end
  setmetatable(cls, {__index = meta.__index, __newindex = meta.__newindex})
  metas[name] = meta
  _G[name] = cls
end
metas['System.Object'] = {__name = 'System.Object', __csobject = true, __gc = gc, __tostring = tostr}
return {wrap = wrap, mkclass = mkclass, metas = metas, cache = cache}
";

    public static LuaScriptMgr Instance { get; private set; }

    static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
    static readonly KeraLua.LuaFunction trampoline = Trampoline;
    static readonly Dictionary<int, object> objects = new Dictionary<int, object>();
    static readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
    static readonly Dictionary<Type, string> classNames = new Dictionary<Type, string>();
    static int nextId;
    static int helpersRef, sentinelRef;
    // Calls into Lua now running (DoString, DoFile, a LuaFunction's BeginPCall to EndPCall). A state
    // destroyed from inside one is closed once the outermost has returned: Lua is still running on it.
    internal static int calls;
    static Lua closing;

    private Lua lua;

    public LuaScriptMgr()
    {
        lua = new Lua(true);
        lua.Encoding = Encoding.UTF8;
        Instance = this;
        objects.Clear();
        ids.Clear();
        classNames.Clear();
        lua.NewTable();
        sentinelRef = lua.Ref(LuaRegistry.Index);
        lua.LoadString(Prelude, "prelude");
        lua.RawGetInteger(LuaRegistry.Index, sentinelRef);
        PushCSFunction(lua, Collect, false);
        PushCSFunction(lua, ToStringOf, false);
        lua.Call(3, 1);
        helpersRef = lua.Ref(LuaRegistry.Index);
        LuaBinder.Bind(lua.Handle);
    }

    public IntPtr GetL()
    {
        return lua.Handle;
    }

    public void Destroy()
    {
        if (lua == null) return;
        closing = lua;
        lua = null;
        if (Instance == this) Instance = null;
        if (calls == 0) Close();
    }

    /// <summary>Ends a call into Lua; the outermost closes the state Destroy left.</summary>
    internal static void Leave()
    {
        if (--calls == 0 && closing != null) Close();
    }

    static void Close()
    {
        closing.Close();
        closing = null;
        if (Instance != null) return;
        objects.Clear();
        ids.Clear();
    }

    /// <summary>Runs a chunk of Lua; returns its results. A Lua error is thrown as a LuaScriptException.</summary>
    public object[] DoString(string chunk, string chunkName = "chunk")
    {
        return Run(lua.LoadString(chunk, chunkName));
    }

    public object[] DoFile(string fileName)
    {
        return Run(lua.LoadFile(fileName));
    }

    object[] Run(LuaStatus loaded)
    {
        Lua lua = this.lua;
        if (loaded != LuaStatus.OK) throw new LuaScriptException(Pop(lua));
        int top = lua.GetTop() - 1;
        calls++;
        try
        {
            if (lua.PCall(0, -1, 0) != LuaStatus.OK) throw new LuaScriptException(Pop(lua));
            object[] results = Results(lua.Handle, top);
            lua.SetTop(top);
            return results;
        }
        finally
        {
            Leave();
        }
    }

    /// <summary>The values above top on the stack, as C#.</summary>
    internal static object[] Results(IntPtr L, int top)
    {
        object[] results = new object[LuaDLL.lua_gettop(L) - top];
        for (int i = 0; i < results.Length; i++) results[i] = GetVarObject(L, top + 1 + i);
        return results;
    }

    static string Pop(Lua lua)
    {
        string message = lua.ToString(-1, false);
        lua.Pop(1);
        return message;
    }

    /// <summary>The global function of that name, or null when there is none.</summary>
    public LuaFunction GetLuaFunction(string name)
    {
        if (lua.GetGlobal(name) != LuaType.Function)
        {
            lua.Pop(1);
            return null;
        }
        return new LuaFunction(lua.Handle, lua.Ref(LuaRegistry.Index));
    }

    static int Trampoline(IntPtr L)
    {
        Lua lua;
        try
        {
            lua = Lua.FromIntPtr(L);
        }
        catch (Exception)
        {
            return 0; // a finalizer run while the state is closed
        }
        LuaCSFunction f = functions[(int)lua.ToInteger(Lua.UpValueIndex(1))];
        try
        {
            return f(L);
        }
        catch (Exception e)
        {
            lua.SetTop(0);
            lua.RawGetInteger(LuaRegistry.Index, sentinelRef);
            lua.PushString(e is LuaScriptException ? e.Message : e.GetType().Name + ": " + e.Message);
            return 2;
        }
    }

    /// <summary>Pushes f as a Lua function; wrapped, a Lua error it reports is raised on the Lua side.</summary>
    static void PushCSFunction(Lua lua, LuaCSFunction f, bool wrapped = true)
    {
        if (wrapped) PushHelper(lua, "wrap");
        functions.Add(f);
        lua.PushInteger(functions.Count - 1);
        lua.PushCClosure(trampoline, 1);
        if (wrapped) lua.Call(1, 1);
    }

    static void PushHelper(Lua lua, string name)
    {
        lua.RawGetInteger(LuaRegistry.Index, helpersRef);
        lua.GetField(-1, name);
        lua.Remove(-2);
    }

    static int Collect(IntPtr L)
    {
        int id = Marshal.ReadInt32(Lua.FromIntPtr(L).ToUserData(1));
        object o;
        if (objects.TryGetValue(id, out o))
        {
            objects.Remove(id);
            int current;
            if (ids.TryGetValue(o, out current) && current == id) ids.Remove(o);
        }
        return 0;
    }

    static int ToStringOf(IntPtr L)
    {
        object o = GetLuaObject(L, 1);
        Push(L, o == null ? "nil" : o.ToString());
        return 1;
    }

    /// <summary>
    /// Makes the global class table name: regs are its methods (those named __x are also the
    /// instances' metamethods), fields its properties, read and written through their getter and
    /// setter on an instance or on the class table; members not found fall back to the class of
    /// baseType, or of its nearest base type that is registered.
    /// </summary>
    public static void RegisterLib(IntPtr L, string name, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
    {
        Lua lua = Lua.FromIntPtr(L);
        int top = lua.GetTop();
        PushHelper(lua, "mkclass");
        lua.PushString(name);
        lua.NewTable();
        foreach (LuaMethod m in regs) { PushCSFunction(lua, m.func); lua.SetField(-2, m.name); }
        lua.NewTable();
        foreach (LuaField f in fields) if (f.getter != null) { PushCSFunction(lua, f.getter); lua.SetField(-2, f.name); }
        lua.NewTable();
        foreach (LuaField f in fields) if (f.setter != null) { PushCSFunction(lua, f.setter); lua.SetField(-2, f.name); }
        string baseName = null;
        for (Type b = baseType; b != null && baseName == null; b = b.BaseType) classNames.TryGetValue(b, out baseName);
        if (baseName != null) lua.PushString(baseName); else lua.PushNil();
        lua.Call(5, 0);
        lua.SetTop(top);
        classNames[t] = name;
    }

    public static void CheckArgsCount(IntPtr L, int count)
    {
        int n = LuaDLL.lua_gettop(L);
        if (n != count) LuaDLL.luaL_error(L, string.Format("no overload for method takes '{0}' arguments, expected {1}", n, count));
    }

    /// <summary>The value at stackPos as C#: nil as null, numbers as double, C# objects as themselves, functions as LuaFunction.</summary>
    public static object GetVarObject(IntPtr L, int stackPos)
    {
        Lua lua = Lua.FromIntPtr(L);
        switch (lua.Type(stackPos))
        {
            case LuaType.Boolean: return lua.ToBoolean(stackPos);
            case LuaType.Number: return lua.ToNumber(stackPos);
            case LuaType.String: return GetString(L, stackPos);
            case LuaType.Function: return GetLuaFunction(L, stackPos);
            case LuaType.UserData:
                if (lua.GetMetaField(stackPos, "__csobject") == LuaType.Nil) return null;
                lua.Pop(1);
                object o;
                return objects.TryGetValue(Marshal.ReadInt32(lua.ToUserData(stackPos)), out o) ? o : null;
            default: return null;
        }
    }

    public static object GetLuaObject(IntPtr L, int stackPos)
    {
        return GetVarObject(L, stackPos);
    }

    /// <summary>The instance a method is called on; a nil or destroyed one is a Lua error (a call with '.' instead of ':').</summary>
    public static object GetUnityObjectSelf(IntPtr L, int p, string name)
    {
        object o = GetLuaObject(L, p);
        UnityEngine.Object u = o as UnityEngine.Object;
        if (o == null || (u != null && !u))
            LuaDLL.luaL_error(L, string.Format("{0} method needs a live {0} as self: call it with ':'", name));
        return o;
    }

    public static object GetNetObjectSelf(IntPtr L, int p, string name)
    {
        return GetUnityObjectSelf(L, p, name);
    }

    public static UnityEngine.Object GetUnityObject(IntPtr L, int stackPos, Type type)
    {
        return (UnityEngine.Object)GetNetObject(L, stackPos, type);
    }

    /// <summary>The value at stackPos as type: nil as null, a number as an enum or number, a string as a LuaStringBuffer; anything else is a Lua error.</summary>
    public static object GetNetObject(IntPtr L, int stackPos, Type type)
    {
        object o = GetVarObject(L, stackPos);
        if (o == null || type.IsInstanceOfType(o)) return o;
        if (o is double && type.IsEnum) return Enum.ToObject(type, (long)(double)o);
        if (o is double && type.IsPrimitive) return Convert.ChangeType(o, type);
        if (o is string && type == typeof(LuaStringBuffer)) return new LuaStringBuffer(Lua.FromIntPtr(L).ToBuffer(stackPos, false));
        LuaDLL.luaL_error(L, string.Format("bad argument #{0}: {1} expected, got {2}", stackPos, type.Name, o.GetType().Name));
        return null;
    }

    public static double GetNumber(IntPtr L, int stackPos)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (!lua.IsNumber(stackPos)) LuaDLL.luaL_error(L, string.Format("bad argument #{0}: number expected, got {1}", stackPos, lua.TypeName(stackPos)));
        return lua.ToNumber(stackPos);
    }

    public static bool GetBoolean(IntPtr L, int stackPos)
    {
        return Lua.FromIntPtr(L).ToBoolean(stackPos);
    }

    /// <summary>A string or number as a string; nil as null.</summary>
    public static string GetString(IntPtr L, int stackPos)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (lua.IsNoneOrNil(stackPos)) return null;
        if (!lua.IsStringOrNumber(stackPos)) LuaDLL.luaL_error(L, string.Format("bad argument #{0}: string expected, got {1}", stackPos, lua.TypeName(stackPos)));
        return Encoding.UTF8.GetString(lua.ToBuffer(stackPos, false));
    }

    public static string GetLuaString(IntPtr L, int stackPos)
    {
        return GetString(L, stackPos);
    }

    public static LuaFunction GetLuaFunction(IntPtr L, int stackPos)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (lua.Type(stackPos) != LuaType.Function) return null;
        lua.PushCopy(stackPos);
        return new LuaFunction(L, lua.Ref(LuaRegistry.Index));
    }

    /// <summary>Pushes a C# object as userdata carrying its class's metatable (the nearest registered base class's); null as nil.</summary>
    public static void PushObject(IntPtr L, object o)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (o == null) { lua.PushNil(); return; }
        PushHelper(lua, "cache");
        int id;
        if (ids.TryGetValue(o, out id))
        {
            if (lua.RawGetInteger(-1, id) == LuaType.UserData) { lua.Remove(-2); return; }
            lua.Pop(1);
        }
        id = ++nextId;
        ids[o] = id;
        objects[id] = o;
        Marshal.WriteInt32(lua.NewUserData(4), id);
        string name = null;
        for (Type t = o.GetType(); t != null && name == null; t = t.BaseType) classNames.TryGetValue(t, out name);
        PushHelper(lua, "metas");
        lua.GetField(-1, name ?? "System.Object");
        lua.Remove(-2);
        lua.SetMetaTable(-2);
        lua.PushCopy(-1);
        lua.RawSetInteger(-3, id);
        lua.Remove(-2);
    }

    /// <summary>Pushes by the value's type: nil, boolean, number, string, an enum as its number, a LuaStringBuffer as a string, a Lua function, else a C# object.</summary>
    public static void PushVarObject(IntPtr L, object o)
    {
        Lua lua = Lua.FromIntPtr(L);
        if (o == null) lua.PushNil();
        else if (o is bool) lua.PushBoolean((bool)o);
        else if (o is string) Push(L, (string)o);
        else if (o is Enum) Push(L, (Enum)o);
        else if (o is LuaStringBuffer) lua.PushBuffer(((LuaStringBuffer)o).buffer);
        else if (o is LuaFunction) ((LuaFunction)o).Push(L);
        else if (o is float || o is double) lua.PushNumber(Convert.ToDouble(o));
        else if (o.GetType().IsPrimitive) lua.PushInteger(Convert.ToInt64(o));
        else PushObject(L, o);
    }

    public static void Push(IntPtr L, bool b) { Lua.FromIntPtr(L).PushBoolean(b); }
    public static void Push(IntPtr L, int n) { Lua.FromIntPtr(L).PushInteger(n); }
    public static void Push(IntPtr L, uint n) { Lua.FromIntPtr(L).PushInteger(n); }
    public static void Push(IntPtr L, Enum e) { Lua.FromIntPtr(L).PushInteger(Convert.ToInt64(e)); }
    public static void Push(IntPtr L, Type t) { PushObject(L, t); }
    public static void Push(IntPtr L, IEnumerator iter) { PushObject(L, iter); }

    public static void Push(IntPtr L, string str)
    {
        if (str == null) Lua.FromIntPtr(L).PushNil();
        else Lua.FromIntPtr(L).PushBuffer(Encoding.UTF8.GetBytes(str));
    }
}
