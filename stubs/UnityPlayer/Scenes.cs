// Stand-in for Unity's scene files: each scene that SceneManager.LoadScene names is built here in
// code. The builders live in files of their own (Scene.<name>.cs) as the partial methods below.
using System;
using System.Collections.Generic;
using UnityEngine;

public static partial class Scenes
{
    /// <summary>Scene name to builder. A builder creates the scene's objects and sets their inspector fields;
    /// the player sends Awake to all of them afterwards, then Start and Update from the next frame.</summary>
    public static readonly Dictionary<string, Action> Builders = new Dictionary<string, Action>
    {
        ["PrimaryView"] = () => BuildPrimaryView(),
        ["Import"] = () => BuildImport(),
    };

    static partial void BuildPrimaryView();
    static partial void BuildImport();
    /// <summary>The vector-shape rig under the "VECTOR" object; the PrimaryView builder calls it.</summary>
    static partial void BuildVectorRig(GameObject vector);

    /// <summary>A new scene object, under parent when given (local position zero).</summary>
    public static GameObject Make(string name, GameObject parent = null)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform, false);
        return go;
    }

    /// <summary>A new scene object carrying a component of type T; returns the component.</summary>
    public static T Make<T>(string name, GameObject parent = null) where T : Component => Make(name, parent).AddComponent<T>();

    /// <summary>A prefab: outside the scene (no messages, not found), for Instantiate to clone into it.</summary>
    public static GameObject Prefab(string name) => new GameObject(name) { isPrefabAsset = true };
}
