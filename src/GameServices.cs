// Services that GameManager starts and terminates; nothing else of theirs is called here.
public class UIManager : XGameEngine.UnityAllSceneSingleton<UIManager> { }

/// <summary>
/// Like UIManager, this class declares no members of its own, so whatever it does comes from
/// UnityAllSceneSingleton.
/// </summary>
public class SoundManager : XGameEngine.UnityAllSceneSingleton<SoundManager> { }

public class NoticeManager : XGameEngine.UnityAllSceneSingleton<NoticeManager> { }

public class MaterialManager : XGameEngine.UnityAllSceneSingleton<MaterialManager> { }

public class PathPointManager : XGameEngine.UnityAllSceneSingleton<PathPointManager> { }

public class DoTweenManager : XGameEngine.UnityAllSceneSingleton<DoTweenManager> { }

public class MeshCombineManager : XGameEngine.UnityAllSceneSingleton<MeshCombineManager> { }

/// <summary>
/// TouchDispatcher and GPAUnityHelper below are also empty subclasses, so anything they hold comes
/// from the singleton base.
/// </summary>
public class TouchDispatcher : XGameEngine.UnityAllSceneSingleton<TouchDispatcher> { }

public class GPAUnityHelper : XGameEngine.UnityAllSceneSingleton<GPAUnityHelper> { }
