using UnityEngine;

/// <summary>
/// The kind of sea an area of the map is.
/// </summary>
public enum AreaType
{
    None,
    Shallow,
}

/// <summary>
/// An area of the map and how ships move in it.
/// </summary>
public class AreaAttribute : MonoBehaviour
{
    public AreaType _type;
    public float _finalSpeed;
    public float _acceleration;
    public Vector2 _AreaSize;
}

/// <summary>
/// Marks a water surface, whose collider attack maps keep.
/// </summary>
public class WaterEffect : MonoBehaviour
{
}
