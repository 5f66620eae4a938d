// Stand-in for the Unity engine (not on this machine): objects, components and the Transform
// hierarchy. A destroyed object compares equal to null and converts to false, as in Unity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        private string _name = "";

        public string name
        {
            get { Component c = this as Component; return c != null && c.gameObject != null ? c.gameObject.name : _name; }
            set { Component c = this as Component; if (c != null && c.gameObject != null) c.gameObject.name = value; else _name = value; }
        }

        public static implicit operator bool(Object exists) { return !ReferenceEquals(exists, null) && !exists.destroyed; }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = !x, yNull = !y;
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public override bool Equals(object other) { return other is Object ? this == (Object)other : other == null && !this; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        /// <summary>Copies a GameObject with its children and components (or a component's GameObject, returning the copy's component).</summary>
        public static Object Instantiate(Object original)
        {
            GameObject go = original as GameObject;
            if (go != null) return go.Clone(null);
            Component c = original as Component;
            if (c != null) return c.gameObject.Clone(null).components[c.gameObject.components.IndexOf(c)];
            return (Object)original.MemberwiseClone();
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

        /// <summary>
        /// Destroy acts at once, as DestroyImmediate does, while Unity waits until the end of the
        /// frame; here the object compares equal to null straight after the call.
        /// </summary>
        public static void Destroy(Object obj) { DestroyImmediate(obj, false); }

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets = false)
        {
            if (!obj) return;
            GameObject go = obj as GameObject;
            if (go != null) { go.DestroyTree(); return; }
            Component c = obj as Component;
            // A Transform stays attached but is still flagged destroyed, so it compares equal to
            // null; Unity instead refuses to destroy a Transform and logs an error.
            if (c != null && !(c is Transform))
            {
                c.gameObject.components.Remove(c);
                c.OnDestroyed();
            }
            obj.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go) go.transform.root.gameObject.keepOnLoad = true;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var found = new List<T>();
            foreach (GameObject go in GameObject.all.ToArray())
            {
                if (!go || !go.activeInHierarchy) continue;
                if (go is T) found.Add((T)(Object)go);
                foreach (Component c in go.components) if (c is T) found.Add((T)(Object)c);
            }
            return found.ToArray();
        }
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        private bool _activeSelf = true;
        private readonly Transform _transform;

        public int layer { get; set; }
        public string tag { get; set; }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            tag = "Untagged";
            _transform = new Transform();
            _transform.Attach(this);
            components.Add(_transform);
            all.Add(this);
        }

        public Transform transform { get { return _transform; } }
        public bool activeSelf { get { return _activeSelf; } }
        public bool activeInHierarchy { get { return _activeSelf && (_transform.parent == null || _transform.parent.gameObject.activeInHierarchy); } }
        /// <summary>
        /// Only the flag changes: no OnEnable or OnDisable is sent, and a behaviour added while
        /// inactive never gets its Awake, whereas Unity sends these when the object is activated.
        /// </summary>
        public void SetActive(bool value) { _activeSelf = value; }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.Attach(this);
            components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null) UnityPlayer.Added(mb);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c)); }
        public T GetComponentInChildren<T>() { return GetComponentsInChildren<T>().FirstOrDefault(); }

        /// <summary>
        /// Components on inactive children are collected too, unlike Unity, which skips inactive
        /// objects unless includeInactive is true.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            var found = new List<T>();
            Collect(found);
            return found.ToArray();
        }

        void Collect<T>(List<T> found)
        {
            foreach (Component c in components) if (c is T) found.Add((T)(object)c);
            foreach (Transform child in _transform.children) child.gameObject.Collect(found);
        }

        /// <summary>An active object by name, or by a path of names such as "Root/Child".</summary>
        public static GameObject Find(string name)
        {
            string[] parts = name.Trim('/').Split('/');
            foreach (GameObject go in all)
            {
                if (!go || !go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
                Transform t = go.transform;
                int i = parts.Length - 1;
                while (i > 0 && t.parent != null && t.parent.name == parts[i - 1]) { t = t.parent; i--; }
                if (i == 0 && (!name.StartsWith("/") || t.parent == null)) return go;
            }
            return null;
        }

        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject go = new GameObject(type.ToString());
            go.AddComponent<Renderer>();
            go.AddComponent<Collider>();
            return go;
        }

        internal GameObject Clone(Transform parent)
        {
            GameObject copy = new GameObject(parent == null ? name + "(Clone)" : name);
            copy.layer = layer;
            copy.tag = tag;
            copy._activeSelf = _activeSelf;
            copy._transform.SetLocal(_transform.localPosition, _transform.localRotation, _transform.localScale);
            if (parent != null) copy._transform.SetParent(parent, false);
            foreach (Component c in components.ToArray())
            {
                if (c is Transform) continue;
                // MemberwiseClone copies each field as is, so references into the original
                // hierarchy are not remapped to the copies as Unity does, and a copied behaviour
                // keeps the original's started flag, so it gets no Start if the original had one.
                Component cc = c.CloneComponent();
                cc.Attach(copy);
                copy.components.Add(cc);
                // Awake runs as each behaviour is copied, before its later siblings and its
                // children exist; Unity awakens them only once the whole copy is built.
                if (cc is MonoBehaviour) UnityPlayer.Added((MonoBehaviour)cc);
            }
            foreach (Transform child in _transform.children.ToArray()) child.gameObject.Clone(copy._transform);
            return copy;
        }

        internal void DestroyTree()
        {
            foreach (Transform child in _transform.children.ToArray()) child.gameObject.DestroyTree();
            foreach (Component c in components.ToArray()) { c.OnDestroyed(); c.destroyed = true; }
            if (_transform.parent != null) _transform.parent.children.Remove(_transform);
            all.Remove(this);
            destroyed = true;
        }
    }

    public enum PrimitiveType { Sphere = 0, Capsule = 1, Cylinder = 2, Cube = 3, Plane = 4, Quad = 5 }

    public class Component : Object
    {
        private GameObject _gameObject;
        internal void Attach(GameObject go) { _gameObject = go; destroyed = false; }
        internal Component CloneComponent() { return (Component)MemberwiseClone(); }
        internal virtual void OnDestroyed() { }

        public GameObject gameObject { get { return _gameObject; } }
        public Transform transform { get { return _gameObject.transform; } }
        public string tag { get { return _gameObject.tag; } set { _gameObject.tag = value; } }
        public T GetComponent<T>() { return _gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return _gameObject.GetComponent(type); }
        public T GetComponentInChildren<T>() { return _gameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return _gameObject.GetComponentsInChildren<T>(); }
    }

    public class Behaviour : Component
    {
        private bool _enabled = true;
        /// <summary>
        /// Setting it sends no OnEnable or OnDisable here, unlike Unity.
        /// </summary>
        public bool enabled { get { return _enabled; } set { _enabled = value; } }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform _parent;
        private Vector3 _localPosition = Vector3.zero;
        private Quaternion _localRotation = Quaternion.identity;
        private Vector3 _localScale = Vector3.one;

        internal Transform() { }

        internal void SetLocal(Vector3 p, Quaternion r, Vector3 s) { _localPosition = p; _localRotation = r; _localScale = s; }

        public Vector3 localPosition { get { return _localPosition; } set { _localPosition = value; } }
        public Quaternion localRotation { get { return _localRotation; } set { _localRotation = value; } }
        public Vector3 localScale { get { return _localScale; } set { _localScale = value; } }

        public Vector3 lossyScale { get { return _parent == null ? _localScale : Vector3.Scale(_parent.lossyScale, _localScale); } }

        public Vector3 position
        {
            get { return _parent == null ? _localPosition : _parent.position + _parent.rotation * Vector3.Scale(_parent.lossyScale, _localPosition); }
            set
            {
                if (_parent == null) { _localPosition = value; return; }
                Vector3 p = Quaternion.Inverse(_parent.rotation) * (value - _parent.position);
                Vector3 s = _parent.lossyScale;
                _localPosition = new Vector3(p.x / s.x, p.y / s.y, p.z / s.z);
            }
        }

        public Quaternion rotation
        {
            get { return _parent == null ? _localRotation : _parent.rotation * _localRotation; }
            set { _localRotation = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * value; }
        }

        public Transform parent { get { return _parent; } set { SetParent(value); } }
        public Transform root { get { return _parent == null ? this : _parent.root; } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }

        public void SetParent(Transform p) { SetParent(p, true); }

        /// <summary>Moves this transform under p; with worldPositionStays it keeps its world position, rotation and scale.</summary>
        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position, scale = lossyScale;
            Quaternion rot = rotation;
            if (_parent != null) _parent.children.Remove(this);
            _parent = p;
            if (p != null) p.children.Add(this);
            if (!worldPositionStays) return;
            position = pos;
            rotation = rot;
            Vector3 ps = p == null ? Vector3.one : p.lossyScale;
            _localScale = new Vector3(scale.x / ps.x, scale.y / ps.y, scale.z / ps.z);
        }

        /// <summary>A child by name, or a descendant by a path of names such as "Stand/1".</summary>
        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                t = t.children.FirstOrDefault(c => c.name == part);
                if (t == null) return null;
            }
            return t;
        }
    }
}
