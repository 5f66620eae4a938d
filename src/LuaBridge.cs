using UnityEngine;

/// <summary>
/// Calls the game's Lua scripts from C#.
/// </summary>
public static class LuaBridge
{
    /// <summary>
    /// Calls the Lua global function funcName with args; a missing function is logged.
    /// </summary>
    public static void Invoke(string funcName, params object[] args)
    {
        LuaScriptMgr mgr = LuaScriptMgr.Instance;
        LuaInterface.LuaFunction func = mgr != null ? mgr.GetLuaFunction(funcName) : null;
        if (func == null)
        {
            Debug.LogWarning("Lua function " + funcName + " is missing");
            return;
        }
        func.Call(args);
        func.Dispose();
    }
}
