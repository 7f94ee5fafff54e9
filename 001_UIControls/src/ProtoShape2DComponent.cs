/*
 * The 2D vector shape that ShapeManager edits and PS2DSerializer saves: a closed loop of control
 * points (local coordinates) with optional Bezier handles, subdivided into pointsFinal, filled by
 * a triangulated mesh and, for PolygonStatic, outlined by the PolygonCollider2D so clicks hit it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// Only the members the scripts name; fill type and pivot position name none.
public enum PS2DType { Bezier }
public enum PS2DFillType { }
public enum PS2DSnapType { Points, WorldGrid, LocalGrid }
public enum PS2DPivotPositions { }
public enum PS2DColliderType { PolygonStatic }
public enum PS2DPointType { None, Rounded }

[Serializable]
public class PS2DPoint {
	public Vector2 position;
	public Vector2 handleP;
	public Vector2 handleN;
	public float curve;
	public PS2DPointType pointType;
	public string name;

	public PS2DPoint() { }

	public PS2DPoint(Vector2 position, string name) {
		this.position = position;
		this.handleP = position;
		this.handleN = position;
		this.name = name;
	}

	public void Move(Vector2 delta, bool moveHandles) {
		position += delta;
		if(moveHandles) {
			handleP += delta;
			handleN += delta;
		}
	}
}

public static class PS2DListExtensions {
	/// <summary>The element at index, wrapping negative indices and ones past the end.</summary>
	public static T Loop<T>(this List<T> list, int index) {
		return list[((index % list.Count) + list.Count) % list.Count];
	}
}

[RequireComponent(typeof(MeshFilter))]
[RequireComponent(typeof(MeshRenderer))]
public class ProtoShape2D : MonoBehaviour {
	public PS2DType type;
	public List<PS2DPoint> points = new List<PS2DPoint>();
	public List<Vector2> pointsFinal = new List<Vector2>();
	public Vector2 minPoint;
	public Vector2 maxPoint;
	public PS2DFillType fillType;
	public float textureScale = 1;
	public float textureRotation;
	public Vector2 textureOffset;
	public Color color1 = Color.red;
	public Color color2 = Color.red;
	public float gradientScale = 1;
	public float gradientRotation;
	public float gradientOffset;
	public string uniqueName = "";
	public int curveIterations = 10;
	public bool antialias;
	public float aaridge = 0.02f;
	public int sortingLayer;
	public int orderInLayer;
	public PS2DSnapType snapType;
	public float gridSize = 1;
	public PS2DPivotPositions PivotPosition;
	public PS2DColliderType colliderType;
	public float colliderTopAngle = 90f;
	public float colliderOffsetTop;
	public bool showNormals;
	public float cMeshDepth = 3;

	public void SetSpriteMaterial(Material material) {
		GetComponent<MeshRenderer>().sharedMaterial = material;
	}

	/// <summary>Puts the fill settings and the sorting layer onto the shape's own copy of its material.</summary>
	public void UpdateMaterialSettings() {
		MeshRenderer mr = GetComponent<MeshRenderer>();
		mr.sortingLayerID = sortingLayer;
		if(mr.sharedMaterial == null) {
			return;
		}
		Material m = mr.material;
		m.SetColor("_Color", color1);
		m.SetColor("_Color2", color2);
		m.SetFloat("_GradientScale", gradientScale);
		m.SetFloat("_GradientRotation", gradientRotation);
		m.SetFloat("_GradientOffset", gradientOffset);
		m.SetFloat("_TextureScale", textureScale);
		m.SetFloat("_TextureRotation", textureRotation);
	}

	/// <summary>Rebuilds the outline, its bounds, the fill mesh, the collider path and the fill settings from points.</summary>
	public void UpdateMesh() {
		pointsFinal = new List<Vector2>();
		for(int i = 0; i < points.Count; i++) {
			PS2DPoint a = points[i];
			PS2DPoint b = points.Loop(i + 1);
			if(a.curve > 0.0f || b.curve > 0.0f) {
				for(int k = 0; k < curveIterations; k++) {
					pointsFinal.Add(Bezier(a.position, a.handleN, b.handleP, b.position, (float)k / curveIterations));
				}
			} else {
				pointsFinal.Add(a.position);
			}
		}

		minPoint = maxPoint = pointsFinal.Count > 0 ? pointsFinal[0] : Vector2.zero;
		List<Vector3> vertices = new List<Vector3>();
		List<Vector2> uvs = new List<Vector2>();
		float tr = textureRotation * Mathf.Deg2Rad;
		foreach(Vector2 p in pointsFinal) {
			minPoint = new Vector2(Mathf.Min(minPoint.x, p.x), Mathf.Min(minPoint.y, p.y));
			maxPoint = new Vector2(Mathf.Max(maxPoint.x, p.x), Mathf.Max(maxPoint.y, p.y));
			vertices.Add(p);
			uvs.Add(new Vector2(p.x * Mathf.Cos(tr) - p.y * Mathf.Sin(tr), p.x * Mathf.Sin(tr) + p.y * Mathf.Cos(tr)) / textureScale + textureOffset);
		}

		MeshFilter mf = GetComponent<MeshFilter>();
		if(mf.sharedMesh == null) {
			mf.sharedMesh = new Mesh();
		}
		mf.sharedMesh.Clear();
		mf.sharedMesh.SetVertices(vertices);
		mf.sharedMesh.SetUVs(0, uvs);
		mf.sharedMesh.SetTriangles(Triangulate(pointsFinal), 0);
		mf.sharedMesh.RecalculateBounds();

		if(colliderType == PS2DColliderType.PolygonStatic) {
			PolygonCollider2D pc = GetComponent<PolygonCollider2D>();
			if(pc != null) {
				pc.pathCount = 1;
				pc.SetPath(0, pointsFinal);
			}
		}

		UpdateMaterialSettings();
	}

	/// <summary>Rounded: both handles on the tangent through point i (parallel to its neighbours' chord), lengths from curve and the neighbour distances. Otherwise onto the point.</summary>
	public void GenerateHandles(int i) {
		PS2DPoint p = points[i];
		if(p.pointType == PS2DPointType.Rounded && p.curve > 0.0f) {
			Vector2 prev = points.Loop(i - 1).position;
			Vector2 next = points.Loop(i + 1).position;
			Vector2 tangent = (next - prev).normalized;
			p.handleP = p.position - tangent * Vector2.Distance(prev, p.position) * p.curve * 0.5f;
			p.handleN = p.position + tangent * Vector2.Distance(next, p.position) * p.curve * 0.5f;
		} else {
			p.handleP = p.position;
			p.handleN = p.position;
		}
	}

	static Vector2 Bezier(Vector2 p0, Vector2 p1, Vector2 p2, Vector2 p3, float t) {
		float u = 1.0f - t;
		return p0 * (u * u * u) + p1 * (3 * u * u * t) + p2 * (3 * u * t * t) + p3 * (t * t * t);
	}

	/// <summary>Ear clipping of a simple polygon of either winding; triangles keep the outline's winding.</summary>
	static List<int> Triangulate(List<Vector2> poly) {
		List<int> triangles = new List<int>();
		List<int> left = new List<int>();
		float area = 0.0f;
		for(int i = 0; i < poly.Count; i++) {
			left.Add(i);
			area += Cross(poly[i], poly.Loop(i + 1));
		}
		float sign = area < 0.0f ? -1.0f : 1.0f;
		while(left.Count > 2) {
			int ear = -1;
			for(int i = 0; i < left.Count && ear < 0; i++) {
				Vector2 a = poly[left.Loop(i - 1)], b = poly[left[i]], c = poly[left.Loop(i + 1)];
				if(Cross(b - a, c - b) * sign <= 0.0f) {
					continue;
				}
				ear = i;
				foreach(int k in left) {
					if(k != left.Loop(i - 1) && k != left[i] && k != left.Loop(i + 1) && Inside(poly[k], a, b, c, sign)) {
						ear = -1;
						break;
					}
				}
			}
			if(ear < 0) {
				ear = 0; // degenerate outline: clip anyway so the loop ends
			}
			triangles.Add(left.Loop(ear - 1));
			triangles.Add(left[ear]);
			triangles.Add(left.Loop(ear + 1));
			left.RemoveAt(ear);
		}
		return triangles;
	}

	static float Cross(Vector2 a, Vector2 b) {
		return a.x * b.y - a.y * b.x;
	}

	static bool Inside(Vector2 p, Vector2 a, Vector2 b, Vector2 c, float sign) {
		return Cross(b - a, p - a) * sign >= 0.0f && Cross(c - b, p - b) * sign >= 0.0f && Cross(a - c, p - c) * sign >= 0.0f;
	}
}
