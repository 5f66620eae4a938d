/*
 * Checks start-up. Loading the Initialize scene creates GameManager, CommonSdk, DataManager and
 * the command dispatcher, and runs the Lua entry script's Main from dataDir. ReInit, whether
 * called from C# or from Lua, loads Initialize again with a new GameManager.
 */
using System.IO;
using UnityEngine;
using XGameEngine;
using Xunit;

public class StartTests : GameTestBase
{
    [Fact]
    public void PlayerLoadsInitializeWhichStartsGameAndLuaEntryAndReInitLoadsItAgain()
    {
        // Main counts its runs in the global mainRan.
        File.WriteAllText(Path.Combine(dataDir, ConstTable.LuaEntry()), "function Main() mainRan = (mainRan or 0) + 1 end");
        Application.LoadLevel("Initialize");
        UnityPlayer.Frame();
        GameManager first = GameManager.Instance;
        Assert.NotNull(first);
        Assert.NotNull(CommonSdk.Instance);
        Assert.NotNull(DataManager.Instance);
        Assert.NotNull(Singleton<ProtoCommandDispatcher>.Instance);
        gm = first;
        Assert.Equal(1.0, Lua("return mainRan"));

        first.ReInit();
        UnityPlayer.Frame();
        Assert.Equal("Initialize", UnityPlayer.LoadedScene);
        Assert.NotNull(GameManager.Instance);
        Assert.NotSame(first, GameManager.Instance);
        gm = GameManager.Instance;
        // The count read through the new manager is 1, not 2, so the count from the first run does
        // not carry over.
        Assert.Equal(1.0, Lua("return mainRan"));
        Assert.NotNull(CommonSdk.Instance);
    }

    [Fact]
    public void LuaReInitEndsItsCallAndLoadsInitializeAgainAndLuaOnTerminateKeepsRunning()
    {
        // Forward slashes keep the path free of backslashes, which Lua would treat as escapes
        // inside the string literal.
        string runs = Path.Combine(saveDir, "runs").Replace('\\', '/');
        // Main logs each run. On the first run only, it calls ReInit and then logs "returned",
        // which shows ReInit comes back to its Lua caller.
        File.WriteAllText(Path.Combine(dataDir, ConstTable.LuaEntry()), "local runs = '" + runs + "' " +
            "function Main() local first = io.open(runs) == nil io.open(runs, 'a'):write('main '):close() " +
            "if first then g_GameManager:ReInit() io.open(runs, 'a'):write('returned '):close() end end");
        Application.LoadLevel("Initialize");
        UnityPlayer.Frame();
        UnityPlayer.Frame();
        // The second load ran Main again, which logged only "main" because the file already
        // existed.
        Assert.Equal("main returned main ", File.ReadAllText(runs));
        gm = GameManager.Instance;
        Assert.NotNull(gm);

        // OnTerminate returns to the script, and the next frame still runs.
        Assert.Equal("running", Lua("g_GameManager:OnTerminate() return 'running'"));
        UnityPlayer.Frame();
    }
}
