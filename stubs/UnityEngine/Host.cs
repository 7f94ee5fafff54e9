// Stand-in for the engine side of Unity's player loop: the registry of scene objects, component
// creation (with [RequireComponent]), the Awake/Start/Update/LateUpdate/OnDestroy messages,
// Instantiate's cloning and destruction. The player (stubs/UnityPlayer) drives it frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Behaviour> behaviours = new List<Behaviour>();
        /// <summary>True while a scene is being built: Awake waits until the whole scene exists.</summary>
        internal static bool loading;
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        internal static Component Add(GameObject go, Type type)
        {
            // Only the first type of each RequireComponent is added here (m_Type0), while Unity
            // adds every type the attribute names, up to three.
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (go.GetComponent(r.m_Type0) == null) Add(go, r.m_Type0);
            if (type == typeof(Transform)) return go.transform;
            return Attach(go, type);
        }

        static Component Attach(GameObject go, Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = go;
            go.components.Add(c);
            if (c is Behaviour b) behaviours.Add(b);
            return c;
        }

        internal static void Send(Behaviour b, string message)
        {
            var key = (b.GetType(), message);
            if (!messages.TryGetValue(key, out var m))
            {
                for (var t = b.GetType(); m == null && t != typeof(Behaviour); t = t.BaseType)
                    m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[key] = m;
            }
            // A Start or other message that returns IEnumerator is only called here, so its body
            // never runs, while Unity runs such a Start as a coroutine.
            try { m?.Invoke(b, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        /// <summary>Sends Awake to every not yet awoken behaviour of an active object and its children.</summary>
        internal static void Wake(GameObject go)
        {
            if (loading || !go.inScene || !go.activeInHierarchy) return;
            foreach (Behaviour b in go.GetComponentsInChildren(typeof(Behaviour), false))
                if (!b.awoken && !b.destroyed && b.gameObject.activeInHierarchy)
                {
                    b.awoken = true;
                    Send(b, "Awake");
                }
        }

        internal static void WakeAll()
        {
            foreach (var go in objects.Where(g => g.transform.parent == null).ToList()) Wake(go);
        }

        /// <summary>One frame of messages: Start for behaviours that have not started, then Update, then LateUpdate.</summary>
        internal static void Frame()
        {
            foreach (var b in behaviours.ToList())
                if (b.awoken && !b.started && !b.destroyed && b.isActiveAndEnabled)
                {
                    b.started = true;
                    Send(b, "Start");
                }
            foreach (var message in new[] { "Update", "LateUpdate" })
                foreach (var b in behaviours.ToList())
                    if (b.started && !b.destroyed && b.isActiveAndEnabled) Send(b, message);
        }

        internal static void DestroyGameObject(GameObject go)
        {
            foreach (var child in go.transform.children.ToList()) DestroyGameObject(child.gameObject);
            for (int i = go.components.Count - 1; i > 0; i--) DestroyComponent(go.components[i]);
            go.transform.parent?.children.Remove(go.transform);
            go.transform.destroyed = go.destroyed = true;
            objects.Remove(go);
        }

        internal static void DestroyComponent(Component c)
        {
            if (c is Behaviour b)
            {
                if (b.awoken) Send(b, "OnDestroy");
                behaviours.Remove(b);
            }
            c.gameObject.components.Remove(c);
            c.destroyed = true;
        }

        /// <summary>Unloads every root object not kept with DontDestroyOnLoad (prefab assets too: the next scene makes its own).</summary>
        internal static void Unload()
        {
            foreach (var go in objects.Where(g => g.transform.parent == null && !g.keepOnLoad).ToList()) DestroyGameObject(go);
        }

        internal static GameObject Clone(GameObject original)
        {
            var map = new Dictionary<Object, Object>();
            var clone = CloneTree(original, map);
            clone.transform.localPosition = original.transform.position;
            clone.transform.localRotation = original.transform.rotation;
            clone.name = original.name + "(Clone)";
            foreach (var pair in map.ToList())
                if (pair.Key is Component c && !(c is Transform)) CopyFields(c, (Component)pair.Value, map);
            Wake(clone);
            return clone;
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name) { layer = src.layer, tag = src.tag };
            go.SetActiveSilently(src.activeSelf);
            map[src] = go;
            map[src.transform] = go.transform;
            go.transform.localPosition = src.transform.localPosition;
            go.transform.localRotation = src.transform.localRotation;
            go.transform.localScale = src.transform.localScale;
            foreach (var c in src.components.Skip(1)) map[c] = Attach(go, c.GetType());
            foreach (var child in src.transform.children)
                CloneTree(child.gameObject, map).transform.SetParent(go.transform, false);
            return go;
        }

        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            for (var t = src.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (t == typeof(Behaviour) && f.Name != nameof(Behaviour.enabled)) continue;
                    var value = f.GetValue(src);
                    if (value is Object o && map.TryGetValue(o, out var mapped)) value = mapped;
                    else if (value is Array a) value = a.Clone();
                    else if (value is IList list && f.FieldType.IsGenericType) value = Activator.CreateInstance(value.GetType(), list);
                    f.SetValue(dst, value);
                }
        }
    }

    public sealed partial class GameObject
    {
        internal void SetActiveSilently(bool value) => active = value;
    }
}
