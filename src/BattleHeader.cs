/*
 * Each frame copies the main camera's rotation onto luaBridge's transform so it faces the camera,
 * skipping frames where either is missing.
 */
using UnityEngine;

public class BattleHeader : MonoBehaviour
{
    public UILuaBridge luaBridge;
    private void Update()
    {
        if (luaBridge != null && Camera.main != null)
        {
            luaBridge.transform.rotation = Camera.main.transform.rotation;
        }
    }
}
