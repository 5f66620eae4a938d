// Stand-in for the EasyTouch plug-in: the touch component, with no touch screen behind it.
using UnityEngine;

public class EasyTouch : MonoBehaviour
{
    public static bool autoUpdateUI;

    /// <summary>Whether touches over the UI are tracked.</summary>
    public static void SetAutoUpdateUI(bool value)
    {
        autoUpdateUI = value;
    }
}
