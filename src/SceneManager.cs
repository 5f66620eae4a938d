using System.Collections.Generic;

public enum SceneID
{
    None,
    Home,
    Attack,
    Replay,
    BattleEvent,
}

/// <summary>
/// A scene of the game; scenes once made are cached until ClearCacheScene.
/// </summary>
public class SceneBase
{
    private static readonly List<SceneBase> _cache = new List<SceneBase>();

    public SceneBase(SceneID id)
    {
        ID = id;
        _cache.Add(this);
    }

    public SceneID ID { get; private set; }

    public static void ClearCacheScene()
    {
        _cache.Clear();
    }
}

public class HomeScene : SceneBase
{
    public HomeScene() : base(SceneID.Home)
    {
    }
}

/// <summary>
/// A battle event, with the ships taking part.
/// </summary>
public class BattleEventScene : SceneBase
{
    private readonly List<BattleShip> _sceneShips = new List<BattleShip>();

    public BattleEventScene() : base(SceneID.BattleEvent)
    {
    }

    public List<BattleShip> SceneShips
    {
        get { return _sceneShips; }
    }
}

public class SceneManager : XGameEngine.UnityAllSceneSingleton<SceneManager>
{
    public SceneBase CurrentScene { get; set; }

    public SceneID CurrSceneID
    {
        get { return CurrentScene != null ? CurrentScene.ID : SceneID.None; }
    }
}
