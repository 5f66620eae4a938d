using UnityEngine;

/// <summary>
/// Joins a UI object to its Lua panel.
/// </summary>
public class UILuaBridge : MonoBehaviour
{
}
