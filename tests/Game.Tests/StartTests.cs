using System.IO;
using UnityEngine;
using XGameEngine;
using Xunit;

public class StartTests : GameTestBase
{
    [Fact]
    public void PlayerLoadsInitializeWhichStartsGameAndLuaEntryAndReInitLoadsItAgain()
    {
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
        Assert.Equal(1.0, Lua("return mainRan"));
        Assert.NotNull(CommonSdk.Instance);
    }
}
