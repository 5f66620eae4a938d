using System;
using System.IO;
using LitJson;
using UnityEngine;

/// <summary>
/// Kind of build: the store release for Android, the channel and store releases for iOS, and the
/// desktop player.
/// </summary>
public enum AppType
{
    AT_ANDROID_FORMAL,
    AT_IOS_YIJIE,
    AT_IOS_FORMAL,
    AT_STANDALONE,
}

/// <summary>
/// The game's limits, intervals and file names. The portal, app type, channel platform and Lua
/// entry come from settings.json in the game's data folder; PORTAL_URL overrides the portal.
/// </summary>
public static class ConstTable
{
    public static uint MaxReConnectCount = 3;
    public static float ReConnectInterval = 5.0f;
    public static float ConnectTimeOut = 10.0f;
    public static string PackName = "com.game.client";
    public static string ServerListURL = "serverlist.json";
    public static string TempUserGameContentFile = "temp/user_game_content.bytes";
    public static string VersionFile = "version.txt";
    public static int CodeVersion = 1;
    public static float ShipBlastTime = 0.5f;
    public static int MaxSearchPathDepth = 10000;

    private static JsonData _settings;

    private static string Setting(string key, string fallback)
    {
        if (_settings == null)
        {
            string file = Path.Combine(Application.streamingAssetsPath, "settings.json");
            _settings = File.Exists(file) ? JsonMapper.ToObject(File.ReadAllText(file)) : new JsonData();
        }
        return _settings.IsObject && _settings.ContainsKey(key) ? (string)_settings[key] : fallback;
    }

    public static string PortalURL()
    {
        string url = Environment.GetEnvironmentVariable("PORTAL_URL");
        return string.IsNullOrEmpty(url) ? Setting("PortalURL", "http://127.0.0.1:8000/") : url;
    }

    public static AppType CurrentAppType()
    {
        return (AppType)Enum.Parse(typeof(AppType), Setting("AppType", "AT_STANDALONE"));
    }

    /// <summary>
    /// The game's Lua entry file, under the data folder.
    /// </summary>
    public static string LuaEntry()
    {
        return Setting("LuaEntry", "lua/main.lua");
    }

    public static string CurrentPlatform()
    {
        return Setting("Platform", "pc");
    }
}
