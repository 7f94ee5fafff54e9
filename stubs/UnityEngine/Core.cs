// Stand-in for Unity's core object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform), its attributes and its small static services (Debug, Application,
// Resources, Time, Screen, QualitySettings, RenderSettings, Cursor) and the Light and Animator
// components. Objects keep what is set on them; transforms compose; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("UnityPlayer")]

namespace UnityEngine
{
    public partial class Object
    {
        string objectName = "";
        internal bool destroyed;

        public virtual string name
        {
            get => this is Component c && !(c.gameObject is null) ? c.gameObject.name : objectName;
            set { if (this is Component c && !(c.gameObject is null)) c.gameObject.name = value; else objectName = value; }
        }

        // Unity's objects compare equal to null once destroyed.
        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => o != null;
        public override bool Equals(object o) => o is Object u ? this == u : (o is null && destroyed);
        public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);
        public override string ToString() => name + " (" + GetType().FullName + ")";

        public static T Instantiate<T>(T original) where T : Object
        {
            if (original is GameObject go) return (T)(Object)Host.Clone(go);
            if (original is Component c) return (T)(Object)Host.Clone(c.gameObject).GetComponent(c.GetType());
            var copy = (T)original.Copy();
            copy.destroyed = false;
            return copy;
        }

        /// <summary>Instantiate's copy of an asset (meshes, materials and textures copy their contents too).</summary>
        internal virtual Object Copy() => (Object)MemberwiseClone();

        /// <summary>
        /// Unity's Destroy takes effect later in the frame. Here the object is gone at once,
        /// exactly as with DestroyImmediate.
        /// </summary>
        public static void Destroy(Object obj) => DestroyImmediate(obj);

        public static void DestroyImmediate(Object obj)
        {
            if (obj is null || obj.destroyed) return;
            // A Transform passed here takes its whole game object with it, whereas Unity refuses
            // to destroy a Transform and logs an error.
            if (obj is GameObject go) Host.DestroyGameObject(go);
            else if (obj is Transform t) Host.DestroyGameObject(t.gameObject);
            else if (obj is Component c) Host.DestroyComponent(c);
            else obj.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            var go = target is Component c ? c.gameObject : target as GameObject;
            // This marks the root of the object's hierarchy. Unity applies DontDestroyOnLoad only
            // to root objects and warns for any other.
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();

        public static T[] FindObjectsOfType<T>() where T : Object =>
            Host.objects.Where(g => g.activeInHierarchy && g.inScene)
                .SelectMany(g => g.components).OfType<T>().ToArray();
    }

    public sealed partial class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        internal bool keepOnLoad;

        /// <summary>Stand-in only: marks a prefab. It is outside the scene: no messages, not found; its clones are in the scene.</summary>
        public bool isPrefabAsset;
        internal bool inScene => !transform.root.gameObject.isPrefabAsset;
        public int layer;
        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            Host.objects.Add(this);
            components.Add(new Transform { gameObject = this });
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            active = value;
            if (value) Host.Wake(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = Host.Add(this, type);
            Host.Wake(this);
            return c;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var list = new List<Component>();
            Collect(this, type, includeInactive, list);
            return list.ToArray();
        }

        static void Collect(GameObject go, Type type, bool includeInactive, List<Component> list)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            list.AddRange(go.components.Where(type.IsInstanceOfType));
            foreach (var child in go.transform.children) Collect(child.gameObject, type, includeInactive, list);
        }

        /// <summary>
        /// This matches the whole name only, while Unity's GameObject.Find reads a name containing
        /// '/' as a path through the hierarchy.
        /// </summary>
        public static GameObject Find(string name) =>
            Host.objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy && g.inScene);
    }

    public partial class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public Component GetComponent(Type type) => gameObject.GetComponent(type);
    }

    public partial class Behaviour : Component
    {
        public bool enabled = true;
        internal bool awoken, started;
        public bool isActiveAndEnabled => enabled && gameObject.activeInHierarchy;
    }

    public partial class MonoBehaviour : Behaviour
    {
    }

    public partial class Transform : Component, System.Collections.IEnumerable
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent
        {
            get => parentTransform;
            set => SetParent(value, true);
        }

        public void SetParent(Transform value, bool worldPositionStays = true)
        {
            Vector3 p = position, s = lossyScale;
            Quaternion r = rotation;
            parentTransform?.children.Remove(this);
            parentTransform = value;
            value?.children.Add(this);
            if (!worldPositionStays) return;
            position = p;
            rotation = r;
            var ps = value == null ? Vector3.one : value.lossyScale;
            localScale = new Vector3(s.x / ps.x, s.y / ps.y, s.z / ps.z);
        }

        public Transform root => parentTransform == null ? this : parentTransform.root;
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
        /// <summary>
        /// This looks only at direct children by exact name, where Unity's Transform.Find also
        /// accepts a path such as a/b.
        /// </summary>
        public Transform Find(string n) => children.FirstOrDefault(c => c.name == n);
        public System.Collections.IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition);
            set => localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
            set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }

        public Vector3 lossyScale => parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale);
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 up => rotation * Vector3.up;
        public Vector3 right => rotation * Vector3.right;

        public Vector3 TransformPoint(Vector3 p)
        {
            var local = localPosition + localRotation * Vector3.Scale(localScale, p);
            return parentTransform == null ? local : parentTransform.TransformPoint(local);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            var q = parentTransform == null ? p : parentTransform.InverseTransformPoint(p);
            var v = Quaternion.Inverse(localRotation) * (q - localPosition);
            return new Vector3(v.x / localScale.x, v.y / localScale.y, v.z / localScale.z);
        }

        public Vector3 TransformDirection(Vector3 d) => rotation * d;
        public Vector3 InverseTransformDirection(Vector3 d) => Quaternion.Inverse(rotation) * d;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public partial class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }

    public sealed partial class ExecuteInEditMode : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public partial class HeaderAttribute : Attribute
    {
        public readonly string header;
        public HeaderAttribute(string header) { this.header = header; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed partial class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed partial class SerializeField : Attribute { }

    public static partial class Debug
    {
        /// <summary>
        /// All three levels print the same way to standard output, with no severity marker, unlike
        /// Unity's log, which records each message's type.
        /// </summary>
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.WriteLine(message);
        public static void LogException(Exception exception) => Console.WriteLine(exception);
    }

    public static partial class Application
    {
        internal static bool quitRequested;
        public static event Action quitting;
        /// <summary>
        /// This only sets a flag, whereas Unity's Quit closes the player.
        /// </summary>
        public static void Quit() => quitRequested = true;
        internal static void RaiseQuitting()
        {
            if (quitting == null) return;
            foreach (Action handler in quitting.GetInvocationList())
            {
                try { handler(); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }
    }

    public static partial class Resources
    {
        /// <summary>Stand-in only: assets a scene builder registers by path. The art is missing, so a path not registered loads a blank placeholder.</summary>
        public static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        // Every untyped load in the scripts is cast to Material.
        public static Object Load(string path) => Load(path, typeof(Material));

        public static Object Load(string path, Type systemTypeInstance)
        {
            // A missing path, or an asset of another type, yields a new blank object on every
            // call, where Unity's Resources.Load returns null.
            if (assets.TryGetValue(path, out var found) && systemTypeInstance.IsInstanceOfType(found)) return found;
            // The scripts load textures and materials only.
            Object blank = systemTypeInstance == typeof(Texture2D) ? (Object)new Texture2D(1, 1) : new Material((Shader)null);
            blank.name = path.Split('/').Last();
            return blank;
        }

        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
    }

    public static partial class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    public enum FullScreenMode { ExclusiveFullScreen, FullScreenWindow, MaximizedWindow, Windowed }

    public sealed partial class Screen
    {
        /// <summary>
        /// Unity's Screen.width and height are read-only and report the real window. Here they
        /// start at 1024 by 768, and any code may set them.
        /// </summary>
        public static int width { get; set; } = 1024;
        public static int height { get; set; } = 768;
        public static FullScreenMode fullScreenMode { get; set; } = FullScreenMode.FullScreenWindow;
    }

    public sealed partial class QualitySettings
    {
        static int level = 5;
        public static int GetQualityLevel() => level;
        public static void SetQualityLevel(int index) => level = index;
    }

    public sealed partial class RenderSettings
    {
        public static bool fog { get; set; }
        public static Material skybox { get; set; }
        public static float ambientIntensity { get; set; } = 1f;
    }

    public enum CursorMode { Auto, ForceSoftware }
    public enum CursorLockMode { None, Locked, Confined }

    public partial class Cursor
    {
        public static Texture2D texture { get; private set; }
        public static Vector2 hotspot { get; private set; }
        public static bool visible { get; set; } = true;
        public static CursorLockMode lockState { get; set; }

        /// <summary>
        /// cursorMode is ignored and nothing is drawn. The texture and hotspot getters exist only
        /// in this stub.
        /// </summary>
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)
        {
            Cursor.texture = texture;
            Cursor.hotspot = hotspot;
        }
    }

    public enum LightType { Spot, Directional, Point, Area }

    public sealed partial class Light : Behaviour
    {
        public LightType type = LightType.Point;
        public float intensity = 1f;
        public Texture cookie;
        public float spotAngle = 30f;
        public Color color = Color.white;
    }

    public partial class Animator : Behaviour
    {
        /// <summary>Stand-in only: the state last played, null after StopPlayback.</summary>
        public string playingState;

        public void Play(string stateName) => Play(stateName, -1, 0f);
        /// <summary>
        /// Only the state name is kept; layer and normalizedTime are ignored.
        /// </summary>
        public void Play(string stateName, int layer, float normalizedTime) => playingState = stateName;
        public void StopPlayback() => playingState = null;
    }
}

namespace UnityEngine.SceneManagement
{
    public partial struct Scene
    {
        public string name { get; internal set; }
    }

    public partial class SceneManager
    {
        static Scene active;
        internal static string pending;

        public static Scene GetActiveScene() => active;

        // Unity loads the scene at the end of the frame; the player builds it then.
        public static void LoadScene(string sceneName) => pending = sceneName;

        internal static void SetActive(string sceneName) => active = new Scene { name = sceneName };
    }
}
