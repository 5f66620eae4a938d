using System;
using System.Collections.Generic;
using LitJson;

/// <summary>
/// The common config, commonconfig.json in the data folder.
/// </summary>
public class CommonConfigManager : XGameEngine.UnityAllSceneSingleton<CommonConfigManager>
{
    private readonly List<AreaType> _randomAreaTypes = new List<AreaType>();

    /// <summary>
    /// The area types random maps take in turn.
    /// </summary>
    public List<AreaType> RandomAreaTypes
    {
        get { return _randomAreaTypes; }
    }

    public override void OnInit()
    {
        string text = ResourcesManager.Instance.GetFileText("commonconfig.json", true);
        if (string.IsNullOrEmpty(text)) return;
        JsonData types = JsonMapper.ToObject(text)["RandomAreaTypes"];
        for (int i = 0; i < types.Count; i++)
        {
            _randomAreaTypes.Add((AreaType)Enum.Parse(typeof(AreaType), (string)types[i]));
        }
    }
}

public class DownloadService : XGameEngine.UnityAllSceneSingleton<DownloadService>
{
    /// <summary>
    /// The version in the version file, 0 without one.
    /// </summary>
    public uint GetCurrentVersion()
    {
        string text = ResourcesManager.Instance.GetFileText(ConstTable.VersionFile, true);
        uint version;
        return text != null && uint.TryParse(text.Trim(), out version) ? version : 0;
    }
}

public class CacheInstance : XGameEngine.UnityAllSceneSingleton<CacheInstance>
{
    /// <summary>
    /// 1 when the account logged in elsewhere, so no reconnect is tried.
    /// </summary>
    public int loginState;
}
