using System.IO;
using UnityEngine;
using XGameEngine;

/// <summary>
/// The object of the first scene, "Initialize": starts the game and its Lua entry.
/// </summary>
public class Initialize : MonoBehaviour
{
    void Start()
    {
        UnityAllSceneSingleton<GameManager>.Create();
        UnityAllSceneSingleton<CommonSdk>.Create();
        GameManager.Instance.LuaMgr.DoFile(Path.Combine(Application.streamingAssetsPath, ConstTable.LuaEntry()));
        LuaBridge.Invoke("Main");
    }
}
