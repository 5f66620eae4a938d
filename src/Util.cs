using UnityEngine;

public static class Util
{
    public static void Log(string str)
    {
        Debug.Log(str);
    }
}

public enum GameState
{
    GameInit,
    GamePause,
}

/// <summary>
/// The server's time when it was last received, and the client's clock at that moment.
/// </summary>
public class SystemTimeInfo
{
    public uint recv_system_time;
    public System.DateTime recv_client_time;
}
