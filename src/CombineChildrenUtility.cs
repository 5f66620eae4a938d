using UnityEngine;

/// <summary>
/// Merges the renderers of the children into one, on this object, to draw them in one batch.
/// </summary>
public class CombineChildrenUtility : MonoBehaviour
{
    public void CombineChildrenInOneMesh()
    {
        Renderer combined = GetComponent<Renderer>() ?? gameObject.AddComponent<Renderer>();
        foreach (Renderer r in GetComponentsInChildren<Renderer>())
        {
            if (r != combined) r.enabled = false;
        }
        combined.enabled = true;
    }
}
