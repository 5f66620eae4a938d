using System;

/// <summary>
/// Registers the C# classes that Lua scripts use; the Lua manager runs it when it starts.
/// </summary>
public static class LuaBinder
{
    public static void Bind(IntPtr L)
    {
        MonoBehaviourWrap.Register(L);
        GameManagerWrap.Register(L);
        NetConnectorWrap.Register(L);
    }
}
