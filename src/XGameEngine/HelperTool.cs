using System.IO;
using UnityEngine;

namespace XGameEngine
{
    public static class HelperTool
    {
        /// <summary>
        /// Puts child under parent at the parent's origin, unrotated and at unit scale.
        /// </summary>
        public static void ChangeParentAtOrigin(GameObject child, GameObject parent)
        {
            child.transform.SetParent(parent.transform, false);
            child.transform.localPosition = Vector3.zero;
            child.transform.localRotation = Quaternion.identity;
            child.transform.localScale = Vector3.one;
        }

        /// <summary>
        /// Creates the folders of a relative file path, such as "a/b/c.txt", under rootPath.
        /// </summary>
        public static void CreateFolder(string rootPath, string relativePath)
        {
            string folder = Path.GetDirectoryName(relativePath);
            Directory.CreateDirectory(string.IsNullOrEmpty(folder) ? rootPath : Path.Combine(rootPath, folder));
        }
    }
}
