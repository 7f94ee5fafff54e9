// Stand-in for Unity's terrain: Terrain, TerrainData (a heightfield of normalised heights),
// TerrainLayer and TerrainCollider, whose Raycast finds where a ray meets the heightfield.
using System;

namespace UnityEngine
{
    public sealed partial class Terrain : Behaviour
    {
        public enum MaterialType { BuiltInStandard, BuiltInLegacyDiffuse, BuiltInLegacySpecular, Custom }

        public TerrainData terrainData;
        public float heightmapPixelError = 5f;
        public MaterialType materialType = MaterialType.BuiltInStandard;

        /// <summary>The first active, enabled terrain in the scene.</summary>
        public static Terrain activeTerrain => Array.Find(FindObjectsOfType<Terrain>(), t => t.enabled);

        /// <summary>
        /// There is no renderer to push changes to, so this does nothing.
        /// </summary>
        public void Flush() { }

        /// <summary>SetHeightsDelayLOD applies its heights at once here, so nothing is left to apply.</summary>
        public void ApplyDelayedHeightmapModification() { }

        public float SampleHeight(Vector3 worldPosition)
        {
            var p = worldPosition - transform.position;
            return terrainData.GetInterpolatedHeight(p.x / terrainData.size.x, p.z / terrainData.size.z);
        }
    }

    public sealed partial class TerrainData : Object
    {
        float[,] heights = new float[33, 33];
        public Vector3 size = new Vector3(1000, 600, 1000);
        public TerrainLayer[] terrainLayers = new TerrainLayer[0];

        /// <summary>Samples per side; setting it starts a flat heightfield of that resolution.</summary>
        public int heightmapResolution
        {
            get => heights.GetLength(0);
            // Any value is kept exactly as given and the old heights are dropped, unlike Unity,
            // which clamps and rounds the resolution to a power of two plus one.
            set => heights = new float[value, value];
        }

        /// <summary>heights[y, x], normalised 0..1 (clamped), placed from (xBase, yBase).</summary>
        public void SetHeights(int xBase, int yBase, float[,] heights)
        {
            for (int y = 0; y < heights.GetLength(0); y++)
                for (int x = 0; x < heights.GetLength(1); x++)
                    this.heights[yBase + y, xBase + x] = Mathf.Clamp01(heights[y, x]);
        }

        public void SetHeightsDelayLOD(int xBase, int yBase, float[,] heights) => SetHeights(xBase, yBase, heights);

        public float[,] GetHeights(int xBase, int yBase, int width, int height)
        {
            var result = new float[height, width];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    result[y, x] = heights[yBase + y, xBase + x];
            return result;
        }

        public float GetHeight(int x, int y) => heights[y, x] * size.y;

        /// <summary>World height at normalised coordinates, interpolated between samples.</summary>
        public float GetInterpolatedHeight(float x, float y)
        {
            int last = heightmapResolution - 1;
            float fx = Mathf.Clamp01(x) * last, fy = Mathf.Clamp01(y) * last;
            int x0 = Math.Min((int)fx, last - 1), y0 = Math.Min((int)fy, last - 1);
            float tx = fx - x0, ty = fy - y0;
            float h = (heights[y0, x0] * (1 - tx) + heights[y0, x0 + 1] * tx) * (1 - ty)
                    + (heights[y0 + 1, x0] * (1 - tx) + heights[y0 + 1, x0 + 1] * tx) * ty;
            return h * size.y;
        }
    }

    public sealed partial class TerrainLayer : Object
    {
        public Texture2D diffuseTexture;
    }

    public partial class TerrainCollider : Collider
    {
        public TerrainData terrainData;

        internal override bool Cast(Ray ray, float maxDistance, out float distance)
        {
            distance = 0;
            var data = terrainData ?? GetComponent<Terrain>()?.terrainData;
            if (data == null) return false;
            Vector3 min = transform.position, max = min + data.size, o = ray.origin, d = ray.direction;
            float tmin = 0, tmax = maxDistance;
            float[] mins = { min.x, min.y, min.z }, maxs = { max.x, max.y, max.z }, os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(ds[i]) < 1e-9f)
                {
                    if (os[i] < mins[i] || os[i] > maxs[i]) return false;
                    continue;
                }
                float t1 = (mins[i] - os[i]) / ds[i], t2 = (maxs[i] - os[i]) / ds[i];
                tmin = Math.Max(tmin, Math.Min(t1, t2));
                tmax = Math.Min(tmax, Math.Max(t1, t2));
            }
            if (tmin > tmax) return false;

            float Above(float t)
            {
                var p = ray.GetPoint(t) - min;
                return p.y - data.GetInterpolatedHeight(p.x / data.size.x, p.z / data.size.z);
            }

            // Unlike Unity's exact heightfield test, the ray is marched in steps of half the
            // sample spacing and then bisected 30 times, so a ridge narrower than one step can be
            // passed over without a hit.
            float step = Math.Max(Math.Min(data.size.x, data.size.z) / Math.Max(1, data.heightmapResolution - 1) / 2, 1e-3f);
            for (float a = tmin, b = tmin; a <= tmax; a = b, b = Math.Min(b + step, tmax))
            {
                if (Above(b) <= 0)
                {
                    for (int k = 0; k < 30; k++)
                    {
                        float m = (a + b) / 2;
                        if (Above(m) <= 0) b = m; else a = m;
                    }
                    distance = b;
                    return true;
                }
                if (b >= tmax) break;
            }
            return false;
        }
    }
}
