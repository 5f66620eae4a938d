using System;
using System.IO;
using UnityEngine;

/// <summary>
/// The game's files: a writable copy under the persistent data path comes before the read-only
/// data folder. Art is not here, so objects and assets are blank placeholders.
/// </summary>
public class ResourcesManager : XGameEngine.UnityAllSceneSingleton<ResourcesManager>
{
    public string WriteablePath
    {
        get { return Application.persistentDataPath + "/"; }
    }

    private string FindFile(string path, bool writeableFirst)
    {
        string writeable = WriteablePath + path;
        if (writeableFirst && File.Exists(writeable)) return writeable;
        string data = Path.Combine(Application.streamingAssetsPath, path);
        return File.Exists(data) ? data : null;
    }

    /// <summary>
    /// The file's text, null when it is in neither folder.
    /// </summary>
    public string GetFileText(string path, bool writeableFirst)
    {
        string file = FindFile(path, writeableFirst);
        return file != null ? File.ReadAllText(file) : null;
    }

    public byte[] GetFileData(string path)
    {
        string file = FindFile(path, true);
        return file != null ? File.ReadAllBytes(file) : null;
    }

    /// <summary>
    /// An empty object named after the asset, at the parent's origin.
    /// </summary>
    public GameObject GetGameObject(GameObject parent, string asset, bool b)
    {
        GameObject go = new GameObject(string.IsNullOrEmpty(asset) ? "GameObject" : Path.GetFileNameWithoutExtension(asset));
        if (parent != null) XGameEngine.HelperTool.ChangeParentAtOrigin(go, parent);
        return go;
    }

    public T GetAsset<T>(string path, bool b) where T : UnityEngine.Object
    {
        T asset = typeof(T) == typeof(Material) ? (T)(UnityEngine.Object)new Material(Shader.Find(path)) : (T)Activator.CreateInstance(typeof(T), true);
        asset.name = Path.GetFileNameWithoutExtension(path);
        return asset;
    }
}

public class MemoryDataManager : XGameEngine.UnityAllSceneSingleton<MemoryDataManager>
{
    /// <summary>
    /// A blank placeholder object for the asset.
    /// </summary>
    public GameObject LoadGameObject(string asset)
    {
        return new GameObject(Path.GetFileNameWithoutExtension(asset ?? string.Empty));
    }
}
