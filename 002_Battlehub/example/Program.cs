// Saves a small scene of persistent objects through RTTypeModel and loads it back.
using System;
using System.IO;
using System.Linq;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// Command-line round trip for a small scene. With save, it builds a fixed scene and a pair of
/// points and writes them to the file as two length-prefixed messages. With load, it reads them
/// back in the same order and prints them. BuildScene gives descriptors and data entries matching
/// InstanceId values: 1 for the panel and 2 for its grid component. Print walks the descriptor tree
/// recursively, and Describe formats each data entry by its runtime type.
/// </summary>
static class Program
{
    /// <summary>
    /// Returns 2 for bad arguments and 0 after a save or load; exceptions from file access or
    /// reading are not caught here.
    /// </summary>
    static int Main(string[] args)
    {
        // Exactly two arguments are required and the first must be save or load; anything else,
        // such as a third argument, prints usage.
        if (args.Length != 2 || (args[0] != "save" && args[0] != "load"))
        {
            Console.Error.WriteLine("usage: Battlehub.Example.exe save|load <file>");
            return 2;
        }
        var model = new RTTypeModel();
        if (args[0] == "save")
        {
            // File.Create truncates an existing file, so a save replaces its previous contents.
            using (var file = File.Create(args[1]))
            {
                // Two messages share one stream, each with a Base128 length prefix and a field
                // number (1 for the scene, 2 for the points), so the load path must read them in
                // this order with the same types and numbers.
                model.SerializeWithLengthPrefix(file, BuildScene(), typeof(PersistentScene), PrefixStyle.Base128, 1);
                model.SerializeWithLengthPrefix(file, new PrimitiveContract<Vector3[]> { Value = new[] { new Vector3(1, 2, 3), new Vector3(4, 5, 6) } }, typeof(PrimitiveContract<Vector3[]>), PrefixStyle.Base128, 2);
            }
            Console.WriteLine("saved " + args[1]);
            return 0;
        }
        using (var file = File.OpenRead(args[1]))
        {
            // Passing null as the value lets the model create a new instance to fill.
            var scene = (PersistentScene)model.DeserializeWithLengthPrefix(file, null, typeof(PersistentScene), PrefixStyle.Base128, 1);
            var points = (PrimitiveContract<Vector3[]>)model.DeserializeWithLengthPrefix(file, null, typeof(PrimitiveContract<Vector3[]>), PrefixStyle.Base128, 2);
            // With BuildScene's data this prints descriptor 1 UnityEngine.GameObject, then its
            // component 2 UnityEngine.UI.GridLayoutGroup indented two spaces.
            foreach (var d in scene.Descriptors) Print(d, "");
            foreach (var data in scene.Data) Console.WriteLine(Describe(data));
            // Select(V) resolves to the Vector3 overload, so the saved pair prints as points: (1,
            // 2, 3) (4, 5, 6).
            Console.WriteLine("points: " + string.Join(" ", points.Value.Select(V)));
        }
        return 0;
    }

    static PersistentScene BuildScene()
    {
        var panel = new PersistentDescriptor { InstanceId = 1, TypeName = "UnityEngine.GameObject" };
        panel.Components = new[] { new PersistentDescriptor { InstanceId = 2, TypeName = "UnityEngine.UI.GridLayoutGroup" } };
        return new PersistentScene
        {
            Descriptors = new[] { panel },
            Data = new PersistentData[]
            {
                new PersistentGameObject { InstanceId = 1, name = "Panel", ActiveSelf = true, layer = 5 },
                new PersistentGridLayoutGroup { InstanceId = 2, cellSize = new Vector2(64, 32), spacing = new Vector2(4, 2), constraintCount = 3 },
                new PersistentAnimationCurve { InstanceId = 3, keys = new[] { new PersistentKeyframe { time = 0, value = 0 }, new PersistentKeyframe { time = 1, value = 2.5f } } },
                new PersistentMaterial { InstanceId = 4, name = "Glass", m_propertyNames = new[] { "_Color", "_MainTex", "_Cull" }, m_propertyTypes = new[] { RTShaderPropertyType.Color, RTShaderPropertyType.TexEnv, RTShaderPropertyType.Int } },
            }
        };
    }

    static void Print(PersistentDescriptor d, string indent)
    {
        Console.WriteLine(indent + "descriptor " + d.InstanceId + " " + d.TypeName);
        // BuildScene never sets Children, so the ?? fallbacks keep these loops from failing on a
        // null array.
        foreach (var c in d.Components ?? new PersistentDescriptor[0]) Console.WriteLine(indent + "  component " + c.InstanceId + " " + c.TypeName);
        // Children recurse with two more spaces of indent, while components print flat, one line
        // each.
        foreach (var c in d.Children ?? new PersistentDescriptor[0]) Print(c, indent + "  ");
    }

    /// <summary>
    /// Floats are formatted with the current culture, so the decimal separator can differ between
    /// machines.
    /// </summary>
    static string V(Vector2 v) => "(" + v.x + ", " + v.y + ")";
    static string V(Vector3 v) => "(" + v.x + ", " + v.y + ", " + v.z + ")";

    static string Describe(PersistentData data)
    {
        var head = data.GetType().Name + " " + data.InstanceId + ": ";
        // Type patterns are tried top to bottom; the first match wins, and any other type gets
        // only the head.
        switch (data)
        {
            // The saved panel prints as PersistentGameObject 1: Panel layer 5 active.
            case PersistentGameObject go: return head + go.name + " layer " + go.layer + (go.ActiveSelf ? " active" : "");
            case PersistentGridLayoutGroup grid: return head + "cellSize " + V(grid.cellSize) + " spacing " + V(grid.spacing) + " constraintCount " + grid.constraintCount;
            // The saved curve prints as (0 -> 0) (1 -> 2.5) after the head.
            case PersistentAnimationCurve curve: return head + string.Join(" ", curve.keys.Select(k => "(" + k.time + " -> " + k.value + ")"));
            // Zip pairs each property name with the type at the same index and stops at the end of
            // the shorter array.
            case PersistentMaterial m: return head + m.name + " " + string.Join(" ", m.m_propertyNames.Zip(m.m_propertyTypes, (n, t) => n + ":" + t));
            default: return head;
        }
    }
}
