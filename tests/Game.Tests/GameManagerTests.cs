/*
 * Runs a whole GameManager against loopback services: LoopbackHttp plays the login and server-list
 * portal, and Peer plays a game server. Lua chunks install the callbacks the game raises, and
 * tests read them back as Lua globals. A test calls StartGame, logs in with QuickLogin when it
 * needs a token, then picks a zone with LoginGameServer. Logging into a zone of state 1 before
 * QuickLogin fails at once. Until advances frames so that queued results have a chance to arrive.
 */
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

        // Lua sees the game manager as the global g_GameManager, and writing ShowError from Lua
        // sets the C# property, so the binding works both ways.
        Assert.Equal("1", Lua("return g_GameManager:GetCodeVersion()"));
        Assert.Equal(true, Lua("g_GameManager.ShowError = true return g_GameManager.ShowError"));
        Assert.True(gm.ShowError);
        // GameManager offers no constructor to Lua, and a dot-syntax call passes no self, so pcall
        // catches the binding's error message in both cases.
        Assert.Equal("GameManager class does not have a constructor function", Lua("local ok, e = pcall(GameManager.New) return e"));
        Assert.Contains("takes '0' arguments", (string)Lua("local ok, e = pcall(g_GameManager.GetCodeVersion) return e"));
    }

    /// <summary>
    /// Starts a quick login and runs frames until the callback reports a code, with -1 marking no
    /// answer yet; frameTime sets the game seconds each frame advances.
    /// </summary>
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
        // The test expects code 0 for success, 1 for an HTTP error status, 2 for an empty body, 3
        // for text that is not JSON and 7 for a negative userid.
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
            // areaids arrives as a JSON string that holds a list, and the game parses it into zone
            // ids 3 and 5.
            Assert.Equal(new List<int> { 3, 5 }, gm.ZoneIDs);
            Assert.Equal(1, QuickLogin(portal.Url + "fail"));
            Assert.Equal(2, QuickLogin(portal.Url + "empty"));
            Assert.Equal(3, QuickLogin(portal.Url + "bad"));
            Assert.Equal(7, QuickLogin(portal.Url + "refused"));
            // No answer exists for /hang, so the request never completes; with one-second frames
            // enough game time passes within Until's frame limit for the game to report 4.
            Assert.Equal(4, QuickLogin(portal.Url + "hang", 1.0f));
        }
    }

    [Fact]
    public void DownloadsServerListAndPicksServersZonesAndNotices()
    {
        StartGame();
        string list = """
            { "servers": [
                { "ServerId": 1, "ServerName": "One", "HttpConnectIP": "http://127.0.0.1:8001/",
                  "Zones": [ { "ZoneId": 1, "ZoneName": "1a" }, { "ZoneId": 2, "ZoneName": "1b" } ] },
                { "ServerId": 2, "ServerName": "Two", "HttpConnectIP": "http://127.0.0.1:8002/",
                  "Zones": [ { "ZoneId": 3, "ZoneName": "2a" }, { "ZoneId": 4, "ZoneName": "2b", "ZoneConnectIP": { "ip": "127.0.0.1", "port": 9004 } } ] } ],
              "noticetips": "Welcome", "chineseNoticetips": "欢迎", "englishNoticetips": "Welcome, captain",
              "whitelist": { "Ips": [], "AccountNames": ["tester"] } }
            """;
        // The portal answers only the server-list path, and PORTAL_URL must be set before
        // RefreshServerList for the game to find it.
        using (var portal = new LoopbackHttp(path => path == "/" + ConstTable.ServerListURL ? Tuple.Create(200, list) : null))
        {
            Environment.SetEnvironmentVariable("PORTAL_URL", portal.Url);
            gm.RefreshServerList();
            Until(() => gm.ServerList != null);
        }
        Assert.Equal(list, File.ReadAllText(ResourcesManager.Instance.WriteablePath + ConstTable.ServerListURL));
        Assert.Equal("Two", gm.GetServerInfo(2).ServerName);
        Assert.Equal(9004, gm.GetZoneInfo(4).ZoneConnectIP.port);
        // Zone 42 is unknown, and before any current zone is set the test expects the lookup to
        // give zone 2a.
        Assert.Equal("2a", gm.GetZoneInfo(42).ZoneName);
        gm.CurZoneId = 4;
        Assert.Equal("2b", gm.CurZoneInfo.ZoneName);
        // With zone 4 current, an unknown server id gives the first server, and an unknown server
        // name gives the first server's HTTP address.
        Assert.Equal("One", gm.GetServerInfo(99).ServerName);
        Assert.Equal("1b", gm.GetZoneInfo(2).ZoneName);
        Assert.Equal("http://127.0.0.1:8002/", gm.GetHttpConnectIP("Two"));
        Assert.Equal("2a", gm.GetZoneInfo(3).ZoneName);
        Assert.Equal("http://127.0.0.1:8001/", gm.GetHttpConnectIP("Nowhere"));

        // The environment variable is read when the language is asked for, so setting it after
        // StartGame already changes myCurrentLanguage.
        Environment.SetEnvironmentVariable("UNITY_SYSTEM_LANGUAGE", "English");
        Assert.Equal("English", LanguageManager.myCurrentLanguage);
        LanguageManager.myCurrentLanguage = "ChineseSimplified";
        Assert.Equal("欢迎", gm.GetServerNoticeTips());
        // German falls back to englishNoticetips, not to the plain noticetips.
        LanguageManager.myCurrentLanguage = "German";
        Assert.Equal("Welcome, captain", gm.GetServerNoticeTips());

        Assert.True(gm.CheckWhiteList("tester"));
        Assert.False(gm.CheckWhiteList("stranger"));
    }

    /// <summary>A game server on loopback that accepts each connection and, when asked, closes it at once or sends back what it sends.</summary>
    sealed class Peer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which Port reads back once the listener has
        /// started.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Volatile because the accept thread reads these flags while the test thread sets them; a
        /// connection accepted with neither flag set is neither closed nor read.
        /// </summary>
        public volatile bool CloseAtOnce, Echo;
        public int Accepted;
        public Peer()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        // Blocks until a client connects; Stop in Dispose makes this throw, which
                        // ends the loop through the outer catch.
                        TcpClient c = listener.AcceptTcpClient();
                        Interlocked.Increment(ref Accepted);
                        // With Echo set, a separate thread sends everything received back to the
                        // sender until the connection ends.
                        if (CloseAtOnce) c.Close();
                        else if (Echo) new Thread(() => { try { c.GetStream().CopyTo(c.GetStream()); } catch (Exception) { } }) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }
        public void Dispose() { listener.Stop(); }
    }

    /// <summary>
    /// Puts a decoy zone 2 on port 1 ahead of the zone under test and makes the tested zone
    /// current, so reaching the peer shows the game used the current zone. The state and TipString
    /// set here come back through OnLoginOut.
    /// </summary>
    ServerData Zone(int port, int state)
    {
        var zone = new ZoneInfo { ZoneId = 1, State = state, TipString = "closed", ZoneConnectIP = new ZoneConnectInfo { ip = "127.0.0.1", port = port } };
        var first = new ZoneInfo { ZoneId = 2, ZoneConnectIP = new ZoneConnectInfo { ip = "127.0.0.1", port = 1 } };
        var server = new ServerData { ServerId = 1, Zones = new List<ZoneInfo> { first, zone } };
        gm.CurZoneInfo = zone;
        return server;
    }

    /// <summary>
    /// Logs in through the portal's /login answer and waits for code 0, so that a later zone login
    /// has a token.
    /// </summary>
    void LogIn(LoopbackHttp portal)
    {
        int code = -1;
        gm.QuickLogin(portal.Url + "login", (s, e) => code = e.ErrorCode);
        Until(() => code == 0);
    }

    /// <summary>Logs in to the zone of peer, open to all, and waits until connected.</summary>
    void ConnectTo(Peer peer)
    {
        int code = -1;
        gm.LoginGameServer(Zone(peer.Port, 2), (s, e) => code = e.ErrorCode);
        Until(() => code == 0);
    }

    /// <summary>
    /// Serves login.json for /login and serverlist.json for every other path, both read from the
    /// copied data folder.
    /// </summary>
    static LoopbackHttp Portal(string dataDir)
    {
        string list = File.ReadAllText(Path.Combine(dataDir, "portal", "serverlist.json"));
        string login = File.ReadAllText(Path.Combine(dataDir, "portal", "login.json"));
        return new LoopbackHttp(path => Tuple.Create(200, path == "/login" ? login : list));
    }

    [Fact]
    public void LoginGameServerConnectsThenReconnectsAndFinallyLogsOut()
    {
        StartGame();
        // Handlers append to calls in the order the game raises them, and errors counts socket
        // errors; Lua numbers come back as doubles, hence comparisons such as 2.0.
        Lua("calls = {} function OnReConnect(n) calls[#calls + 1] = 'reconnect' .. n end " +
            "function OnSocketError() errors = (errors or 0) + 1 end " +
            "function OnLoginOut(state, tips) calls[#calls + 1] = 'out' .. state .. tips end");
        using (var portal = Portal(dataDir))
        using (var peer = new Peer())
        {
            Environment.SetEnvironmentVariable("PORTAL_URL", portal.Url);
            int code = -1;
            gm.LoginGameServer(Zone(peer.Port, 1), (s, e) => code = e.ErrorCode);
            // The check needs no Until because a state-1 zone before QuickLogin reports 9 inside
            // the call itself.
            Assert.Equal(9, code);

            LogIn(portal);
            code = -1;
            gm.LoginGameServer(Zone(peer.Port, 1), (s, e) => code = e.ErrorCode);
            Until(() => code == 0);
            Assert.True(gm.NetConnector.Connected);

            // From here the peer accepts each reconnect and drops it at once, so every attempt
            // ends in socket errors.
            peer.CloseAtOnce = true;
            gm.NetConnector.Close();
            gm.NetConnector.ReConnect();
            Until(() => Equals(Lua("return errors"), 2.0));
            Assert.Equal("reconnect1", Lua("return table.concat(calls, ',')"));
            // Each further attempt waits one ReConnectInterval of game time; after the third
            // failed reconnect the game reports OnLoginOut with the zone's state 1 and TipString
            // closed.
            UnityPlayer.Frame(ConstTable.ReConnectInterval);
            Until(() => Equals(Lua("return errors"), 3.0));
            UnityPlayer.Frame(ConstTable.ReConnectInterval);
            Until(() => Equals(Lua("return errors"), 4.0));
            Until(() => Equals(Lua("return #calls"), 4.0));
            Assert.Equal("reconnect1,reconnect2,reconnect3,out1closed", Lua("return table.concat(calls, ',')"));
        }
    }

    [Fact]
    public void LuaSendsBodiesItEncodesOutAndToItself()
    {
        StartGame();
        // big holds zero and 255 bytes and is 2 + 99 + 1 = 102 bytes long, so the echo checks
        // bodies as raw bytes, not text.
        Lua("sends = 0 function OnSendCommand(name) sends = sends + 1 end " +
            "got = {} function OnNetMessage(name, body) got[#got + 1] = name .. '=' .. body end " +
            "big = '\\10\\100' .. string.rep('\\0\\1\\255', 33) .. 'x'");
        using (var portal = Portal(dataDir))
        using (var peer = new Peer { Echo = true })
        {
            LogIn(portal);
            ConnectTo(peer);

            // Each Send goes to the echoing peer and comes back, reaching OnNetMessage with the
            // same name and body bytes.
            Lua("g_GameManager.NetConnector:Send('PBPing.ping_req', '\\8\\42') g_GameManager.NetConnector:Send('PBChat.user_chat', big)");
            Until(() => Equals(Lua("return #got"), 2.0));
            Assert.Equal(true, Lua("return got[1] == 'PBPing.ping_req=\\8\\42' and got[2] == 'PBChat.user_chat=' .. big"));

            // With true as the third argument the message goes to the game itself: it reaches
            // OnNetMessage without OnSendCommand firing, and the extra frame shows no echoed copy
            // follows.
            Lua("g_GameManager.NetConnector:Send('PBPing.ping_req', '\\8\\7', true)");
            Until(() => Equals(Lua("return #got"), 3.0));
            UnityPlayer.Frame();
            Assert.Equal(true, Lua("return #got == 3 and sends == 2 and got[3] == 'PBPing.ping_req=\\8\\7'"));
        }
    }

    [Fact]
    public void LuaRunsCopyCoroutineSoNextStartIsNotFirstRun()
    {
        StartGame();
        gm.CheckAppFirstRun();
        Assert.True(gm.IsAppFirstRun());
        string src = new Uri(Path.Combine(dataDir, ConstTable.VersionFile)).AbsoluteUri;
        Lua("g_GameManager:StartCoroutine(g_GameManager:CopyFileFromWWWToWritable('" + src + "', 'version.txt'))");
        Until(() => File.Exists(Path.Combine(saveDir, ConstTable.VersionFile)));

        // After a restart on the same save folder, the copied version file means the app no longer
        // counts as a first run.
        gm.Terminate();
        StartGame();
        Assert.Equal(false, Lua("g_GameManager:CheckAppFirstRun() return g_GameManager:IsAppFirstRun()"));
    }

    [Fact]
    public void ReLoginAndClosingFromGameSideRaiseNoSocketError()
    {
        StartGame();
        Lua("errors = 0 function OnSocketError() errors = errors + 1 end");
        using (var portal = Portal(dataDir))
        using (var peer = new Peer())
        {
            LogIn(portal);
            // The second connect is a new login on a live connection; waiting on Accepted makes
            // sure each login reached the peer.
            for (int i = 1; i <= 2; i++)
            {
                ConnectTo(peer);
                Until(() => peer.Accepted == i);
            }
            gm.NetConnector.Close();
            // Gives the closed connection time to wind down before a one-second frame delivers
            // anything queued.
            Thread.Sleep(100);
            UnityPlayer.Frame(1);
            Assert.Equal(0.0, Lua("return errors"));
            // A close the game asks for must count neither as a socket error nor as a reason to
            // reconnect.
            Assert.False(gm.IsReConnect);
        }
    }

    static byte[] Body(object msg)
    {
        var ms = new MemoryStream();
        ProtoBuf.Serializer.NonGeneric.Serialize(ms, msg);
        return ms.ToArray();
    }

    [Fact]
    public void ChatDebugCommandsPingAndGameContentRequest()
    {
        StartGame();
        Lua("sends = {} function OnSendCommand(name) sends[#sends + 1] = name end " +
            "got = {} function OnNetMessage(name) got[#got + 1] = name end");
        using (var portal = Portal(dataDir))
        using (var peer = new Peer())
        {
            LogIn(portal);
            ConnectTo(peer);

            // Chat lines beginning ///Debug act as debug commands: they set ShowError and
            // FilterTest and are not sent on, so OnSendCommand never fires.
            foreach (string command in new[] { "///Debug ShowError 1", "///Debug FT 1" })
                GameManager.SendCommand(new PBChat.chat_req { chatMsg = new PBChat.chat_msg { content = Body(new PBChat.user_chat { msg = command }) } });
            Assert.True(gm.ShowError);
            Assert.True(gm.FilterTest);
            Assert.Equal(0.0, Lua("return #sends"));

            // Pings come every 60 game seconds: none after 59 seconds, the first by 61, a second
            // after 60 more, and none in the 120 seconds after StopPing.
            gm.StartPing();
            UnityPlayer.Frame(59);
            Assert.Equal(0.0, Lua("return #sends"));
            UnityPlayer.Frame(2);
            Assert.Equal("PBPing.ping_req", Lua("return sends[1]"));
            UnityPlayer.Frame(60);
            Assert.Equal(2.0, Lua("return #sends"));
            gm.StopPing();
            UnityPlayer.Frame(120);
            Assert.Equal(2.0, Lua("return #sends"));

            // A game content request is answered from this temporary file under the writable path,
            // which returns as a scene_load_data message.
            string temp = ResourcesManager.Instance.WriteablePath + ConstTable.TempUserGameContentFile;
            Directory.CreateDirectory(Path.GetDirectoryName(temp));
            File.WriteAllBytes(temp, Body(new PBAttack.scene_load_data()));
            GameManager.SendCommand(new PBAttack.req_user_game_content());
            Until(() => Equals(Lua("return got[#got]"), "PBAttack.scene_load_data"));
        }
    }
}
