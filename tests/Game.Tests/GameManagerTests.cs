using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LuaInterface;
using UnityEngine;
using XGameEngine;
using Xunit;

public class GameManagerTests : GameTestBase
{
    [Fact]
    public void OnInitStartsServicesAndLuaSeesGameManager()
    {
        StartGame();
        Assert.NotNull(DebugInfo.Instance);
        Assert.NotNull(Singleton<SystemSettings>.Instance);
        Assert.NotNull(ResourcesManager.Instance);
        Assert.NotNull(LanguageManager.Instance);
        Assert.NotNull(DataManager.Instance);
        Assert.NotNull(Singleton<ProtoCommandDispatcher>.Instance);
        Assert.NotNull(MapManager.Instance);
        Assert.NotNull(Singleton<MainCharacter>.Instance);
        Assert.NotNull(TouchDispatcher.Instance);
        Assert.NotNull(gm.NetConnector);
        Assert.NotNull(gm.MapHandler);

        Assert.Equal("1", Lua("return g_GameManager:GetCodeVersion()"));
        Assert.Equal(true, Lua("g_GameManager.ShowError = true return g_GameManager.ShowError"));
        Assert.True(gm.ShowError);
        Assert.Equal("GameManager class does not have a constructor function", Lua("local ok, e = pcall(GameManager.New) return e"));
        Assert.Contains("takes '0' arguments", (string)Lua("local ok, e = pcall(g_GameManager.GetCodeVersion) return e"));
    }

    int QuickLogin(string url, float frameTime = 0.02f)
    {
        int code = -1;
        gm.QuickLogin(url, (s, e) => code = e.ErrorCode);
        Until(() => code != -1, frameTime);
        return code;
    }

    [Fact]
    public void QuickLoginReportsTokenAndEachFailure()
    {
        StartGame();
        var answers = new Dictionary<string, Tuple<int, string>>
        {
            { "/ok", Tuple.Create(200, "{\"userid\": 7, \"areaids\": \"[3, 5]\"}") },
            { "/fail", Tuple.Create(500, "oops") },
            { "/empty", Tuple.Create(200, "") },
            { "/bad", Tuple.Create(200, "not json") },
            { "/refused", Tuple.Create(200, "{\"userid\": -2, \"areaids\": \"[]\"}") },
        };
        using (var portal = new LoopbackHttp(path => answers.ContainsKey(path) ? answers[path] : null))
        {
            Assert.Equal(0, QuickLogin(portal.Url + "ok"));
            Assert.Equal(7, gm.TokenInfo.userid);
            Assert.Equal(new List<int> { 3, 5 }, gm.ZoneIDs);
            Assert.Equal(1, QuickLogin(portal.Url + "fail"));
            Assert.Equal(2, QuickLogin(portal.Url + "empty"));
            Assert.Equal(3, QuickLogin(portal.Url + "bad"));
            Assert.Equal(7, QuickLogin(portal.Url + "refused"));
            Assert.Equal(4, QuickLogin(portal.Url + "hang", 1.0f));
        }
    }

    [Fact]
    public void DownloadsServerListAndPicksServersZonesAndNotices()
    {
        StartGame();
        string list = File.ReadAllText(Path.Combine(dataDir, "portal", "serverlist.json"));
        using (var portal = new LoopbackHttp(path => path == "/" + ConstTable.ServerListURL ? Tuple.Create(200, list) : null))
        {
            Environment.SetEnvironmentVariable("PORTAL_URL", portal.Url);
            gm.RefreshServerList();
            Until(() => gm.ServerList != null);
        }
        Assert.Equal(list, File.ReadAllText(ResourcesManager.Instance.WriteablePath + ConstTable.ServerListURL));
        Assert.Equal("Local", gm.GetServerInfo(99).ServerName);
        Assert.Equal("Zone 1", gm.GetZoneInfo(1).ZoneName);
        Assert.Equal(9000, gm.GetZoneInfo(42).ZoneConnectIP.port);
        Assert.Equal("http://127.0.0.1:8000/", gm.GetHttpConnectIP("Local"));

        Environment.SetEnvironmentVariable("UNITY_SYSTEM_LANGUAGE", "English");
        Assert.Equal("English", LanguageManager.myCurrentLanguage);
        LanguageManager.myCurrentLanguage = "ChineseSimplified";
        Assert.Equal("欢迎", gm.GetServerNoticeTips());
        LanguageManager.myCurrentLanguage = "German";
        Assert.Equal("Welcome, captain", gm.GetServerNoticeTips());

        Assert.True(gm.CheckWhiteList("tester"));
        Assert.False(gm.CheckWhiteList("stranger"));
    }
}
