using System;
using UnityEngine;

/// <summary>
/// Settings kept in PlayerPrefs, each under its own key.
/// </summary>
public class SystemSettings : XGameEngine.Singleton<SystemSettings>
{
    public void Set(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
    }

    /// <summary>
    /// The stored text as T (an enum by name); default(T) when it is absent or does not convert.
    /// </summary>
    public T Get<T>(string key)
    {
        string text = PlayerPrefs.GetString(key, string.Empty);
        try
        {
            return (T)(typeof(T).IsEnum ? Enum.Parse(typeof(T), text) : Convert.ChangeType(text, typeof(T)));
        }
        catch (Exception)
        {
            return default(T);
        }
    }
}
