// Replacement of the AsImpL plug-in (asynchronous OBJ importer): the ObjectImporter component, its
// ImportOptions and the loader's shared progress list. It reads a Wavefront OBJ file (v, f, o/g
// groups) over several frames and builds one child object per group with that group's mesh.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

namespace AsImpL
{
    /// <summary>
    /// AsImpL's ImportOptions carries more settings than these two, such as scaling and axis
    /// conversion. The stub keeps only the two it reads.
    /// </summary>
    public class ImportOptions
    {
        public bool buildColliders;
        public Vector3 localPosition = Vector3.zero;
    }

    public class FileLoadingProgress
    {
        public float percentage;
        public string message;
    }

    public class LoadingProgress
    {
        public List<FileLoadingProgress> fileProgress = new List<FileLoadingProgress>();
    }

    public class Loader
    {
        /// <summary>One entry per file while it loads.</summary>
        public static LoadingProgress totalProgress = new LoadingProgress();

        const int LinesPerFrame = 2000;

        readonly string objName, filePath;
        readonly Transform parent;
        readonly ImportOptions options;
        readonly FileLoadingProgress progress;
        readonly List<Vector3> vertices = new List<Vector3>();
        readonly List<KeyValuePair<string, List<int>>> groups = new List<KeyValuePair<string, List<int>>>();
        string[] lines;
        int nextLine, nextGroup;
        GameObject root;

        internal Loader(string objName, string filePath, Transform parent, ImportOptions options)
        {
            this.objName = objName;
            this.filePath = filePath;
            this.parent = parent;
            this.options = options;
            progress = new FileLoadingProgress { message = "Loading " + Path.GetFileName(filePath) + "..." };
            totalProgress.fileProgress.Add(progress);
        }

        /// <summary>One frame's share of the work; true when the file is loaded and built.</summary>
        internal bool Step()
        {
            if (lines == null)
            {
                lines = File.ReadAllLines(filePath);
                return false;
            }
            if (nextLine < lines.Length)
            {
                for (int end = Math.Min(lines.Length, nextLine + LinesPerFrame); nextLine < end;) Parse(lines[nextLine++]);
                progress.percentage = 50f * nextLine / lines.Length;
                progress.message = "Parsing " + Path.GetFileName(filePath) + "...";
                return false;
            }
            groups.RemoveAll(g => g.Value.Count == 0);
            if (root == null)
            {
                root = new GameObject(objName);
                root.transform.SetParent(parent, false);
                root.transform.localPosition = options.localPosition;
            }
            if (nextGroup < groups.Count)
            {
                Build(groups[nextGroup++]);
                progress.percentage = 50f + 50f * nextGroup / groups.Count;
                progress.message = "Building " + objName + "...";
                return false;
            }
            totalProgress.fileProgress.Remove(progress);
            return true;
        }

        void Parse(string line)
        {
            var w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) return;
            // Only v, o, g and f lines are read here. Texture coordinates, normals and the mtllib
            // and usemtl lines are skipped, while AsImpL loads MTL materials and their textures.
            switch (w[0])
            {
                case "v":
                    // OBJ is right-handed, Unity left-handed: x is mirrored.
                    vertices.Add(new Vector3(-Float(w[1]), Float(w[2]), Float(w[3])));
                    break;
                case "o":
                case "g":
                    groups.Add(new KeyValuePair<string, List<int>>(w.Length > 1 ? w[1] : "default", new List<int>()));
                    break;
                case "f":
                    if (groups.Count == 0) groups.Add(new KeyValuePair<string, List<int>>("default", new List<int>()));
                    var face = groups[groups.Count - 1].Value;
                    int first = Index(w[1]);
                    // A fan of triangles, wound the other way because of the mirrored x.
                    for (int i = 2; i + 1 < w.Length; i++)
                    {
                        face.Add(first);
                        face.Add(Index(w[i + 1]));
                        face.Add(Index(w[i]));
                    }
                    break;
            }
        }

        static float Float(string s) => float.Parse(s, CultureInfo.InvariantCulture);

        // "v", "v/vt", "v//vn" or "v/vt/vn"; negative numbers count back from the last vertex.
        int Index(string corner)
        {
            // The texture and normal indices after the slash are dropped. Meshes therefore carry
            // no UVs, and their normals come from RecalculateNormals rather than from the file.
            int n = int.Parse(corner.Split('/')[0], CultureInfo.InvariantCulture);
            return n < 0 ? vertices.Count + n : n - 1;
        }

        /// <summary>A child with the group's mesh: the vertices its faces use, in order of first use.</summary>
        void Build(KeyValuePair<string, List<int>> group)
        {
            var map = new Dictionary<int, int>();
            var used = new List<Vector3>();
            var triangles = new int[group.Value.Count];
            for (int i = 0; i < triangles.Length; i++)
            {
                int v = group.Value[i];
                if (!map.TryGetValue(v, out var local))
                {
                    map[v] = local = used.Count;
                    used.Add(vertices[v]);
                }
                triangles[i] = local;
            }
            var mesh = new Mesh { name = group.Key };
            mesh.SetVertices(used);
            mesh.SetTriangles(triangles, 0);
            mesh.RecalculateNormals();
            mesh.RecalculateBounds();

            var child = new GameObject(group.Key);
            child.transform.SetParent(root.transform, false);
            child.AddComponent<MeshFilter>().sharedMesh = mesh;
            // Each group gets a new plain Standard material, where AsImpL builds the material
            // named in the OBJ's MTL file.
            child.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard"));
            if (options.buildColliders) child.AddComponent<MeshCollider>().sharedMesh = mesh;
        }
    }

    public delegate void ImportingCompleteCallback();

    public class ObjectImporter : MonoBehaviour
    {
        readonly List<Loader> loaders = new List<Loader>();

        public event ImportingCompleteCallback ImportingComplete;

        /// <summary>Imports requested since the last time all imports completed.</summary>
        public int NumImportRequests { get; private set; }

        public void ImportModelAsync(string objName, string filePath, Transform parentObj, ImportOptions options)
        {
            NumImportRequests++;
            loaders.Add(new Loader(objName, filePath, parentObj, options));
        }

        void Update()
        {
            if (loaders.Count == 0) return;
            loaders.RemoveAll(l => l.Step());
            if (loaders.Count > 0) return;
            NumImportRequests = 0;
            ImportingComplete?.Invoke();
        }
    }
}
