using UnityEngine;

public class DebugInfo : XGameEngine.UnityAllSceneSingleton<DebugInfo>
{
    public enum LogLevel
    {
        Error,
        Warning,
        Info,
    }

    public void Log(string msg, LogLevel level)
    {
        switch (level)
        {
            case LogLevel.Error: Debug.LogError(msg); break;
            case LogLevel.Warning: Debug.LogWarning(msg); break;
            default: Debug.Log(msg); break;
        }
    }

    /// <summary>
    /// Registers the crash report service. That service is not here: this only says so.
    /// </summary>
    public void RegisterBugly()
    {
        Debug.Log("crash reporting is not available");
    }
}
