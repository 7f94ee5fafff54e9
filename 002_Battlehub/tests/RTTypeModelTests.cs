/*
 * Checks that a shared RTTypeModel serializer writes and reads back persistent scene, mesh, UI,
 * surrogate and enum values, deep-clones a scene, and refuses an unregistered type. Most tests
 * pass a value through RoundTrip, which serializes it into a memory stream, rewinds and
 * deserializes it as a chosen type. The broad test reads the model's private knownTypes table by
 * reflection and builds a filled sample of each registered concrete type with Fill. It compares
 * the read-back value with Same and collects every failure into a single assertion message. Same
 * writes its latest mismatch into the static Diff field, so Diff is only meaningful when read
 * right after a call to Same.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using Battlehub.RTSaveLoad.UnityEngineNS;
using Xunit;

public class RTTypeModelTests
{
    static readonly RTTypeModel Model = new RTTypeModel();

    static object RoundTrip(object value, Type type)
    {
        using (var ms = new MemoryStream())
        {
            Model.Serialize(ms, value);
            // Rewinding is required, because otherwise Deserialize would start reading at the end
            // of the data just written.
            ms.Position = 0;
            // The null existing value lets the model create a new instance, and the type argument
            // picks the contract it reads.
            return Model.Deserialize(ms, null, type);
        }
    }

    [Fact]
    public void PersistentObjectSubtypeLoadsThroughItsBaseKey()
    {
        var mesh = new PersistentMesh { name = "cube", InstanceId = 42, vertices = new[] { new UnityEngine.Vector3(1, 2, 3) } };
        // The value is read through the base type PersistentObject, yet the test expects the
        // concrete PersistentMesh back, so the written data must identify the subtype.
        var back = Assert.IsType<PersistentMesh>(RoundTrip(mesh, typeof(PersistentObject)));
        Assert.Equal("cube", back.name);
        Assert.Equal(42, back.InstanceId);
        Assert.Equal(3f, back.vertices[0].z);
    }

    [Fact]
    public void UiLayoutKeepsItsVectors()
    {
        var grid = new PersistentGridLayoutGroup { cellSize = new UnityEngine.Vector2(10, 20), spacing = new UnityEngine.Vector2(1, 2), constraintCount = 3 };
        var back = (PersistentGridLayoutGroup)RoundTrip(grid, typeof(PersistentGridLayoutGroup));
        Assert.Equal(grid.cellSize, back.cellSize);
        Assert.Equal(grid.spacing, back.spacing);
        Assert.Equal(3, back.constraintCount);
    }

    [Fact]
    public void PrimitiveContractOfArrayAndList()
    {
        var arr = new PrimitiveContract<PersistentKeyframe[]> { Value = new[] { new PersistentKeyframe { time = 1, value = 2 }, new PersistentKeyframe { time = 3, value = 4 } } };
        var back = (PrimitiveContract<PersistentKeyframe[]>)RoundTrip(arr, typeof(PrimitiveContract<PersistentKeyframe[]>));
        // Only the keyframe times are compared, and in order, so a reordered array fails.
        Assert.Equal(new[] { 1f, 3f }, back.Value.Select(k => k.time));
        var list = new List<PersistentDescriptor> { new PersistentDescriptor { TypeName = "a" }, new PersistentDescriptor { TypeName = "b" } };
        var backList = (List<PersistentDescriptor>)RoundTrip(list, typeof(List<PersistentDescriptor>));
        Assert.Equal(new[] { "a", "b" }, backList.Select(d => d.TypeName));
    }

    [Fact]
    public void SurrogateStructAndEnum()
    {
        var bounds = new UnityEngine.Bounds { center = new UnityEngine.Vector3(1, 2, 3), extents = new UnityEngine.Vector3(4, 5, 6) };
        Assert.Equal(bounds, RoundTrip(bounds, typeof(UnityEngine.Bounds)));
        // An implicit conversion builds the surrogate from the Bounds, and the cast on the next
        // line converts it back, so both directions are covered.
        BoundsSurrogate surrogate = bounds;
        Assert.Equal(bounds, (UnityEngine.Bounds)(BoundsSurrogate)RoundTrip(surrogate, typeof(BoundsSurrogate)));
        Assert.Equal(RTShaderPropertyType.Int, RoundTrip(RTShaderPropertyType.Int, typeof(RTShaderPropertyType)));
    }

    [Fact]
    public void MaterialPropertyTypesComeBackAsWritten()
    {
        var types = new[] { RTShaderPropertyType.TexEnv, RTShaderPropertyType.Int, RTShaderPropertyType.Matrix };
        var back = (PersistentMaterial)RoundTrip(new PersistentMaterial { m_propertyTypes = types }, typeof(PersistentMaterial));
        Assert.Equal(types, back.m_propertyTypes);
    }

    [Fact]
    public void DeepCloneCopiesTheScene()
    {
        var scene = new PersistentScene { Descriptors = new[] { new PersistentDescriptor { InstanceId = 7 } }, Data = new PersistentData[] { new PersistentGameObject { name = "go" } } };
        var clone = (PersistentScene)Model.DeepClone(scene);
        Assert.NotSame(scene, clone);
        Assert.Equal(7, clone.Descriptors[0].InstanceId);
        Assert.Equal("go", ((PersistentGameObject)clone.Data[0]).name);
    }

    [Fact]
    public void UnknownTypeIsRefused()
    {
        Assert.False(Model.IsDefined(typeof(RTTypeModelTests)));
        Assert.Throws<InvalidOperationException>(() => Model.Serialize(new MemoryStream(), this));
    }

    // A top-level KeyValuePair<string, DataContract> read with no root value: protobuf-net 2.4.4 keeps the
    // root slot open for the struct and hands it to the DataContract inside (see README).
    static readonly Type[] Left = { typeof(KeyValuePair<string, DataContract>) };

    [Fact]
    public void EveryKnownTypeComesBackEqual()
    {
        // The test depends on the private static field named knownTypes, and only its keys are
        // used, so renaming that field breaks the test.
        var known = (Dictionary<Type, int>)typeof(RTTypeModel).GetField("knownTypes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        var failed = new List<string>();
        // Abstract types are skipped because Activator cannot create them, and types listed in
        // Left are excluded.
        foreach (var type in known.Keys.Where(t => !t.IsAbstract && !Left.Contains(t)))
        {
            try
            {
                var value = Fill(type, 0);
                var back = RoundTrip(value, type);
                // Diff holds the path of the mismatch Same found last.
                if (!Same(value, back)) failed.Add(type + ": differs " + Diff);
            }
            catch (Exception e)
            {
                failed.Add(type + ": " + e.GetType().Name + " " + e.Message);
            }
        }
        Assert.True(failed.Count == 0, string.Join("\n", failed));
    }

    /// <summary>
    /// Filling and comparing use this same member set: public instance fields plus readable,
    /// publicly settable properties that are not indexers.
    /// </summary>
    static IEnumerable<MemberInfo> Members(Type t) =>
        t.GetFields(BindingFlags.Public | BindingFlags.Instance).Cast<MemberInfo>()
            .Concat(t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetSetMethod() != null && p.CanRead && p.GetIndexParameters().Length == 0));

    static Type TypeOf(MemberInfo m) => m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;
    static object Get(MemberInfo m, object o) => m is FieldInfo f ? f.GetValue(o) : ((PropertyInfo)m).GetValue(o);

    static object Fill(Type t, int depth)
    {
        // The depth suffix makes strings at different levels differ, so a member filled at depth 2
        // gets "s2".
        if (t == typeof(string)) return "s" + depth;
        if (t == typeof(bool)) return true;
        if (t == typeof(char)) return 'c';
        // The last declared value is used so the result is not simply the enum's default.
        if (t.IsEnum) return Enum.GetValues(t).Cast<object>().Last();
        // Each remaining primitive gets 7 in its own type, so a float becomes 7f.
        if (t.IsPrimitive) return Convert.ChangeType(7, t);
        if (t == typeof(Uri)) return new Uri("http://127.0.0.1/match");
        // Members typed object get a PersistentDescriptor, a type the model can write.
        if (t == typeof(object)) return new PersistentDescriptor { TypeName = "data" };
        // Past depth 3 the recursion stops: value types get their default and references get null,
        // which keeps self-referencing types from looping forever.
        if (depth > 3) return t.IsValueType ? Activator.CreateInstance(t) : null;
        var element = t.IsArray ? t.GetElementType() : t.IsGenericType ? t.GetGenericArguments().Last() : null;
        // At depth 3, arrays and generic types whose last type argument is a reference type are
        // left null rather than filled one level deeper.
        if (element != null && depth >= 3 && !element.IsValueType) return null;
        if (t.IsArray)
        {
            var a = Array.CreateInstance(t.GetElementType(), 2);
            for (int i = 0; i < 2; i++) a.SetValue(Fill(t.GetElementType(), depth + 1), i);
            return a;
        }
        if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(KeyValuePair<,>))
        {
            var args = t.GetGenericArguments();
            return Activator.CreateInstance(t, Fill(args[0], depth + 1), Fill(args[1], depth + 1));
        }
        // These two types are swapped for PersistentGameObject and PrimitiveContract<int> so
        // Activator receives a type it can create.
        if (t == typeof(PersistentData)) t = typeof(PersistentGameObject);
        if (t == typeof(PrimitiveContract)) t = typeof(PrimitiveContract<int>);
        var o = Activator.CreateInstance(t);
        // Dictionaries get one entry, lists get two items, and any other object has each of its
        // Members filled.
        if (o is IDictionary d)
            d.Add(Fill(t.GetGenericArguments()[0], depth + 1), Fill(t.GetGenericArguments()[1], depth + 1));
        else if (o is IList l)
        {
            l.Add(Fill(t.GetGenericArguments()[0], depth + 1));
            l.Add(Fill(t.GetGenericArguments()[0], depth + 1));
        }
        else
            foreach (var m in Members(t))
            {
                var v = Fill(TypeOf(m), depth + 1);
                if (m is FieldInfo f) f.SetValue(o, v); else ((PropertyInfo)m).SetValue(o, v);
            }
        return o;
    }

    static string Diff;
    static bool Same(object a, object b)
    {
        Diff = a + " vs " + b;
        // A null matches only another null.
        if (a == null || b == null) return a == b;
        // Runtime types must match exactly, so a subtype that comes back as its base type counts
        // as a difference.
        if (a.GetType() != b.GetType()) return false;
        var t = a.GetType();
        if (t.IsPrimitive || t.IsEnum || a is string || a is Uri) return a.Equals(b);
        if (a is IEnumerable ea)
        {
            var la = ea.Cast<object>().ToList();
            var lb = ((IEnumerable)b).Cast<object>().ToList();
            // The counts are checked first because Zip stops at the shorter list and would miss
            // extra items.
            return la.Count == lb.Count && la.Zip(lb, Same).All(x => x);
        }
        // KeyValuePair is handled here because its Key and Value have no setters, so Members would
        // list nothing for it.
        if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(KeyValuePair<,>))
            return Same(t.GetProperty("Key").GetValue(a), t.GetProperty("Key").GetValue(b)) && Same(t.GetProperty("Value").GetValue(a), t.GetProperty("Value").GetValue(b));
        // Each level adds its member name in front of Diff, so a nested mismatch reads like
        // "outer/inner/s2 vs s3".
        foreach (var m in Members(t)) if (!Same(Get(m, a), Get(m, b))) { Diff = m.Name + "/" + Diff; return false; }
        return true;
    }
}
