// Stand-in for Unity's 2D physics queries (Physics2D.Raycast against circle, box and polygon
// colliders, computed in the xy plane) and the 3D Collider/RaycastHit types with MeshCollider.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Vector2 point { get; internal set; }
        public float distance { get; internal set; }
        public Transform transform => collider != null ? collider.transform : null;
        public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
    }

    public partial class Collider2D : Behaviour
    {
        public bool isTrigger;
        public Vector2 offset;

        protected Vector2 World(Vector2 p) => transform.TransformPoint(offset + p);

        /// <summary>The outline in world xy, one polygon per path (circles answer Cast themselves).</summary>
        internal virtual IEnumerable<Vector2[]> Polygons() => Enumerable.Empty<Vector2[]>();

        public bool OverlapPoint(Vector2 point) => Cast(point, Vector2.zero) == 0f;

        /// <summary>Distance along the ray (direction normalised) to the collider: 0 when the origin is inside, null on a miss.</summary>
        internal virtual float? Cast(Vector2 origin, Vector2 direction)
        {
            bool inside = false;
            float? best = null;
            foreach (var poly in Polygons())
                for (int i = 0, j = poly.Length - 1; i < poly.Length; j = i++)
                {
                    Vector2 a = poly[j], b = poly[i];
                    if ((a.y > origin.y) != (b.y > origin.y) && origin.x < (b.x - a.x) * (origin.y - a.y) / (b.y - a.y) + a.x) inside = !inside;
                    var e = b - a;
                    float den = direction.x * e.y - direction.y * e.x;
                    if (Math.Abs(den) < 1e-12f) continue;
                    var w = a - origin;
                    float t = (w.x * e.y - w.y * e.x) / den, s = (w.x * direction.y - w.y * direction.x) / den;
                    if (t >= 0 && s >= 0 && s <= 1 && (best == null || t < best)) best = t;
                }
            return inside ? 0f : best;
        }
    }

    public sealed partial class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;

        internal override float? Cast(Vector2 origin, Vector2 direction)
        {
            var s = transform.lossyScale;
            float r = radius * Math.Max(Math.Abs(s.x), Math.Abs(s.y));
            var m = origin - World(Vector2.zero);
            float c = m.sqrMagnitude - r * r;
            if (c <= 0) return 0f;
            float b = Vector2.Dot(m, direction), disc = b * b - c;
            if (direction.sqrMagnitude == 0 || b > 0 || disc < 0) return null;
            return -b - (float)Math.Sqrt(disc);
        }
    }

    public sealed partial class BoxCollider2D : Collider2D
    {
        public Vector2 size = Vector2.one;

        internal override IEnumerable<Vector2[]> Polygons()
        {
            Vector2 h = size / 2;
            yield return new[] { World(new Vector2(-h.x, -h.y)), World(new Vector2(h.x, -h.y)), World(new Vector2(h.x, h.y)), World(new Vector2(-h.x, h.y)) };
        }
    }

    public sealed partial class PolygonCollider2D : Collider2D
    {
        List<Vector2[]> paths = new List<Vector2[]>();

        public int pathCount
        {
            get => paths.Count;
            set { while (paths.Count < value) paths.Add(new Vector2[0]); if (paths.Count > value) paths.RemoveRange(value, paths.Count - value); }
        }

        public Vector2[] points { get => paths.Count > 0 ? (Vector2[])paths[0].Clone() : new Vector2[0]; set => SetPath(0, value); }
        public Vector2[] GetPath(int index) => (Vector2[])paths[index].Clone();

        public void SetPath(int index, Vector2[] points)
        {
            if (pathCount <= index) pathCount = index + 1;
            paths[index] = (Vector2[])points.Clone();
        }

        public void SetPath(int index, List<Vector2> points) => SetPath(index, points.ToArray());

        internal override IEnumerable<Vector2[]> Polygons() => paths.Select(p => p.Select(World).ToArray());
    }

    public partial class Physics2D
    {
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) => Raycast(origin, direction, Mathf.Infinity);

        /// <summary>The nearest enabled collider along the ray; one holding the origin is hit at distance 0.
        /// Among equally near ones the one nearest a camera looking along +z (smallest z) wins.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance)
        {
            var d = direction.normalized;
            var hit = new RaycastHit2D();
            float best = float.PositiveInfinity, bestZ = float.PositiveInfinity;
            foreach (var c in Object.FindObjectsOfType<Collider2D>().Where(c => c.enabled))
            {
                var t = c.Cast(origin, d);
                if (t == null || t > distance) continue;
                float z = c.transform.position.z;
                if (t < best || (t == best && z < bestZ))
                {
                    best = t.Value;
                    bestZ = z;
                    hit = new RaycastHit2D { collider = c, point = origin + d * t.Value, distance = t.Value };
                }
            }
            return hit;
        }
    }

    public partial struct RaycastHit
    {
        public Vector3 point { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
    }

    public partial class Collider : Component
    {
        public bool enabled = true;

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default(RaycastHit);
            if (!enabled || !Cast(ray, maxDistance, out var distance)) return false;
            hitInfo = new RaycastHit { point = ray.GetPoint(distance), distance = distance, collider = this };
            return true;
        }

        /// <summary>Distance along the ray to the first hit within maxDistance.</summary>
        internal virtual bool Cast(Ray ray, float maxDistance, out float distance)
        {
            distance = 0;
            return false;
        }
    }

    public partial class MeshCollider : Collider
    {
        /// <summary>
        /// MeshCollider does not override Cast, so Raycast on it always returns false here and
        /// sharedMesh is never read, unlike Unity, which tests the ray against the mesh's
        /// triangles.
        /// </summary>
        public Mesh sharedMesh;
    }
}
