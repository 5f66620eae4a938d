/*
 * Each Parse call trims spaces and parentheses, splits the text on commas and reads the parts as
 * floats in order. The Unity value is built from those floats.
 */
using System.Globalization;
using UnityEngine;

/// <summary>
/// Reads the vectors and quaternions of map files, written as "(x, y, z)" or "x,y,z".
/// </summary>
public static class StringParser
{
    private static float[] Parse(string s, int count)
    {
        string[] parts = s.Trim().TrimStart('(').TrimEnd(')').Split(',');
        float[] v = new float[count];
        // Missing parts stay 0 and extra parts are ignored, so "(1, 2)" read as a Vector3 gives
        // (1, 2, 0).
        for (int i = 0; i < count && i < parts.Length; i++)
        {
            // The invariant culture makes '.' the decimal point on any device locale; a part that
            // is not a number throws FormatException.
            v[i] = float.Parse(parts[i].Trim(), CultureInfo.InvariantCulture);
        }
        return v;
    }

    public static Vector2 ParseVector2(string s)
    {
        float[] v = Parse(s, 2);
        return new Vector2(v[0], v[1]);
    }

    public static Vector3 ParseVector3(string s)
    {
        float[] v = Parse(s, 3);
        return new Vector3(v[0], v[1], v[2]);
    }

    public static Vector4 ParseVector4(string s)
    {
        float[] v = Parse(s, 4);
        return new Vector4(v[0], v[1], v[2], v[3]);
    }

    public static Quaternion ParseQuaternion(string s)
    {
        float[] v = Parse(s, 4);
        // Components are taken in x, y, z, w order and are not normalised.
        return new Quaternion(v[0], v[1], v[2], v[3]);
    }
}
