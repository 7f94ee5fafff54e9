using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System;
using System.IO;

#if UNITY_EDITOR
using UnityEditor;
#endif

[RequireComponent(typeof(MeshFilter))]
[RequireComponent(typeof(MeshRenderer))]
[ExecuteInEditMode]
public class ShapeManager : MonoBehaviour {
	private string filePath = "ProtoShape2D.json";

	private ProtoShape2D ps2d;
	private ShapeScript shapeScript;

	private GameObject marker;
	private MarkerScript markerScript;

	private float depthMarker = 0.2f;

	private List<GameObject> points;
	private float depthPoints = 0.5f;

	private List<GameObject> handles;
	private List<HandleScript> handleScripts;
	private float depthHandles = 0.4f;
	private float depthHandleLines = 0.3f;

	private Plane objectPlane;

	[Header("Grid object")]
	public GameObject grid;

	[Header("Prefabs")]
	public GameObject markerPrefab;
	public GameObject pointPrefab;
	public GameObject handlePrefab;

	[Header("Text labels")]
	public Text curveIterationsText;
	public Text snappingText;
	public Text gridSizeText;

	private MeshFilter mf;
	private MeshFilter gridmf;
	private float depthGridLines = -0.5f;
	[HideInInspector]
	public bool dragging;

	void Awake() {
		mf = GetComponent<MeshFilter>();
		mf.sharedMesh = new Mesh();

		gridmf = grid.GetComponent<MeshFilter>();
		gridmf.sharedMesh = new Mesh();

		points = new List<GameObject>();
		handles = new List<GameObject>();
		handleScripts = new List<HandleScript>();
	}

	public void AddShape() {
		Vector3 pos = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height / 2, Camera.main.nearClipPlane));
		float scale = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 3, Screen.height / 3, Camera.main.nearClipPlane)).x - pos.x;
		pos.z = 0.0f;
		AddShape(pos, scale * 0.33f);
	}

	public ProtoShape2D AddShape(Vector3 position, float scale) {
		GameObject go = new GameObject();
		go.name = "ProtoShape 2D";
		go.transform.parent = this.transform;
		go.transform.position = position;

		go.AddComponent<ProtoShape2D>();

		go.AddComponent<ShapeScript>();

		ps2d = go.GetComponent<ProtoShape2D>();
		ps2d.SetSpriteMaterial((Material)Resources.Load("PS2DSpritesDefault"));
		ps2d.type = PS2DType.Bezier;
		AddPoint((new Vector2(-2.0f, 1.0f) + UnityEngine.Random.insideUnitCircle * 0.1f) * scale);
		AddPoint((new Vector2(2.0f, 1.0f) + UnityEngine.Random.insideUnitCircle * 0.1f) * scale);
		AddPoint((new Vector2(2.0f, -1.0f) + UnityEngine.Random.insideUnitCircle * 0.1f) * scale);
		AddPoint((new Vector2(-2.0f, -1.0f) + UnityEngine.Random.insideUnitCircle * 0.1f) * scale);
		ps2d.color1 = Color.white;
		ps2d.color2 = Color.white;
		ps2d.colliderType = PS2DColliderType.PolygonStatic;
		ps2d.gameObject.AddComponent<PolygonCollider2D>();
		ps2d.gameObject.GetComponent<PolygonCollider2D>().isTrigger = true;
		ps2d.UpdateMaterialSettings();
		ps2d.UpdateMesh();

		SelectShape(ps2d);

		return ps2d;
	}

	void Update() {
		if(Input.GetKeyDown(KeyCode.Escape)) {
			DeselectShape();
		}
		if(ps2d != null) {
			objectPlane = new Plane( // 2D
				ps2d.transform.TransformPoint(new Vector3(0.0f, 0.0f, 0.0f)),
				ps2d.transform.TransformPoint(new Vector3(0.0f, 1.0f, 0.0f)),
				ps2d.transform.TransformPoint(new Vector3(1.0f, 0.0f, 0.0f))
			);
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			float enter;
			Vector3 scenePoint = Vector3.zero;
			if(objectPlane.Raycast(ray, out enter)) {
				scenePoint = ray.GetPoint(enter);
			}

			if(Input.GetKeyDown(KeyCode.Escape)) {
				DeselectShape();
				return;
			}

			if(Input.GetKeyDown(KeyCode.Delete)) {
				ProtoShape2D shapeToDelete = ps2d;
				DeselectShape();
				DestroyImmediate(shapeToDelete.gameObject);
				return;
			}

			if(marker != null) {
				Vector3 lpos = ps2d.transform.InverseTransformPoint(scenePoint);

				Vector3 closestBase = Vector3.zero;
				Vector3 testBase = Vector3.zero;
				int closestLine = -1;

				for(int i = 0; i < ps2d.pointsFinal.Count; i++) {
					testBase = GetBasePoint(ps2d.pointsFinal[i], ps2d.pointsFinal.Loop(i + 1), lpos);
					if(testBase == Vector3.zero) {
						if(Vector2.Distance(lpos, ps2d.pointsFinal[i]) < Vector2.Distance(lpos, ps2d.pointsFinal.Loop(i + 1))) {
							testBase = ps2d.pointsFinal[i];
						} else {
							testBase = ps2d.pointsFinal.Loop(i + 1);
						}
					}
					if(closestBase == Vector3.zero || Vector3.Distance(lpos, testBase) < Vector3.Distance(lpos, closestBase)) {
						closestLine = i;
						closestBase = testBase;
					}
				}

				bool tooClose = false;
				for(int i = 0; i < ps2d.points.Count; i++) {
					if(Vector3.Distance(ps2d.points[i].position, closestBase) < 0.5f) {
						tooClose = true;
						break;
					}
				}
				if(!tooClose) {
					for(int i = 0; i < handles.Count; i++) {
						if(Vector3.Distance(ps2d.transform.InverseTransformPoint(handles[i].transform.position), closestBase) < 0.8f) {
							tooClose = true;
							break;
						}
					}
				}

				if(!tooClose && Vector3.Distance(lpos, closestBase) < 0.3f && !dragging) {
					if(!marker.activeSelf) {
						marker.SetActive(true);
					}
					marker.transform.position = ps2d.transform.TransformPoint(closestBase) + Vector3.back * depthMarker;
				} else {
					if(marker.activeSelf) {
						marker.SetActive(false);
					}
				}

				if(markerScript.clicked) {
					int numPointOffset = 0;
					int insertAfter = -1;
					for(int i = 0; i < ps2d.points.Count; i++) {
						if(ps2d.points[i].curve > 0.0f || ps2d.points.Loop(i + 1).curve > 0.0f) {
							numPointOffset += ps2d.curveIterations;
						} else {
							numPointOffset++;
						}
						if(closestLine < numPointOffset) {
							insertAfter = i;
							break;
						}
					}
					AddPoint(closestBase, insertAfter);
					ps2d.UpdateMesh();
					SelectShape(ps2d);

					markerScript.clicked = false;
				}
			}
		}
	}

	public void OnShapeDrag() {
		if(ps2d == null) {
			return;
		}
		for(int i = 0; i < ps2d.points.Count; i++) {
			points[i].transform.position = ps2d.transform.TransformPoint(new Vector3(ps2d.points[i].position.x, ps2d.points[i].position.y)) + Vector3.back * depthPoints;
		}
		PositionHandles();
	}

	public void OnPointDrag(int i, Vector3 position) {
		if(ps2d.snapType != PS2DSnapType.Points) {
			Vector2 closestPoint = position;
			if(ps2d.snapType == PS2DSnapType.LocalGrid) {
				closestPoint = ps2d.transform.InverseTransformPoint(closestPoint);
			}
			Vector2[] corners = new Vector2[] {
				new Vector2(Mathf.Floor(closestPoint.x / ps2d.gridSize), Mathf.Floor(closestPoint.y / ps2d.gridSize)) * ps2d.gridSize,
				new Vector2(Mathf.Floor(closestPoint.x / ps2d.gridSize), Mathf.Ceil(closestPoint.y / ps2d.gridSize)) * ps2d.gridSize,
				new Vector2(Mathf.Ceil(closestPoint.x / ps2d.gridSize), Mathf.Ceil(closestPoint.y / ps2d.gridSize)) * ps2d.gridSize,
				new Vector2(Mathf.Ceil(closestPoint.x / ps2d.gridSize), Mathf.Floor(closestPoint.y / ps2d.gridSize)) * ps2d.gridSize
			};
			int closestCorner = -1;
			float closestDistance = ps2d.gridSize;
			float dist;
			for(int i2 = 0; i2 < corners.Length; i2++) {
				if(ps2d.snapType == PS2DSnapType.LocalGrid) {
					corners[i2] = ps2d.transform.TransformPoint(corners[i2]);
				}
				dist = Vector2.Distance(position, corners[i2]);
				if(dist < closestDistance) {
					closestCorner = i2;
					closestDistance = dist;
				}
			}
			if(closestCorner > -1) {
				position = corners[closestCorner];
			}

			points[i].transform.position = position + Vector3.back * depthPoints;
		}

		ps2d.points[i].Move((Vector2)position - (Vector2)ps2d.transform.TransformPoint(ps2d.points[i].position), true);

		PositionHandles();
		ps2d.UpdateMesh();
	}

	public void OnHandleDrag(int i, bool isNext, Vector3 pos) {
		if(isNext) {
			ps2d.points[i].handleN = ps2d.transform.InverseTransformPoint(pos);
			ps2d.points[i].handleP = ps2d.points[i].position - (ps2d.points[i].handleN - ps2d.points[i].position).normalized * (ps2d.points[i].handleP - ps2d.points[i].position).magnitude;
			for(int i2 = 0; i2 < handles.Count; i2++) {
				if(handleScripts[i2].pointNum == i && !handleScripts[i2].isNext) {
					handles[i2].transform.position = ps2d.transform.TransformPoint(new Vector3(ps2d.points[i].handleP.x, ps2d.points[i].handleP.y)) + Vector3.back * depthHandles;
					break;
				}
			}
		} else {
			ps2d.points[i].handleP = ps2d.transform.InverseTransformPoint(pos);
			ps2d.points[i].handleN = ps2d.points[i].position - (ps2d.points[i].handleP - ps2d.points[i].position).normalized * (ps2d.points[i].handleN - ps2d.points[i].position).magnitude;
			for(int i2 = 0; i2 < handles.Count; i2++) {
				if(handleScripts[i2].pointNum == i && handleScripts[i2].isNext) {
					handles[i2].transform.position = ps2d.transform.TransformPoint(new Vector3(ps2d.points[i].handleN.x, ps2d.points[i].handleN.y)) + Vector3.back * depthHandles;
					break;
				}
			}
		}
		ps2d.UpdateMesh();
		GenerateLines();
		GenerateGrid();
	}

	public void PositionHandles() {
		for(int i = 0; i < handles.Count; i++) {
			handles[i].transform.position = ps2d.transform.TransformPoint(new Vector3(handleScripts[i].isNext ? ps2d.points[handleScripts[i].pointNum].handleN.x : ps2d.points[handleScripts[i].pointNum].handleP.x, handleScripts[i].isNext ? ps2d.points[handleScripts[i].pointNum].handleN.y : ps2d.points[handleScripts[i].pointNum].handleP.y)) + Vector3.back * depthHandles;
		}
		GenerateLines();
		GenerateGrid();
	}

	public void ToggleBezier(int i) {
		if(ps2d.points[i].pointType == PS2DPointType.Rounded) {
			ps2d.points[i].pointType = PS2DPointType.None;
			ps2d.points[i].curve = 0.0f;
			ps2d.GenerateHandles(i);
		} else {
			ps2d.points[i].pointType = PS2DPointType.Rounded;
			ps2d.points[i].curve = 0.5f;
			ps2d.GenerateHandles(i);
		}

		ps2d.UpdateMesh();
		SelectShape(ps2d);
		GenerateLines();
		GenerateGrid();
	}

	public void CurveIterationsAdd() {
		if(ps2d != null) {
			ps2d.curveIterations++;
			ps2d.curveIterations = Mathf.Min(30, ps2d.curveIterations);
			ps2d.UpdateMesh();
			if(curveIterationsText != null) {
				curveIterationsText.text = ps2d.curveIterations.ToString();
			}
		}
	}

	public void CurveIterationsSubtract() {
		if(ps2d != null) {
			ps2d.curveIterations--;
			ps2d.curveIterations = Mathf.Max(1, ps2d.curveIterations);
			ps2d.UpdateMesh();
			if(curveIterationsText != null) {
				curveIterationsText.text = ps2d.curveIterations.ToString();
			}
		}
	}

	public void ToggleSnapping() {
		if(ps2d != null) {
			if(ps2d.snapType == PS2DSnapType.Points) {
				ps2d.snapType = PS2DSnapType.WorldGrid;
			} else if(ps2d.snapType == PS2DSnapType.WorldGrid) {
				ps2d.snapType = PS2DSnapType.LocalGrid;
			} else {
				ps2d.snapType = PS2DSnapType.Points;
			}
			SetSnappingText();
			GenerateLines();
			GenerateGrid();
		}
	}

	private void SetSnappingText() {
		if(ps2d != null && snappingText != null) {
			if(ps2d.snapType == PS2DSnapType.Points) {
				snappingText.text = "Snap: none";
			} else if(ps2d.snapType == PS2DSnapType.WorldGrid) {
				snappingText.text = "Snap: global";
			} else if(ps2d.snapType == PS2DSnapType.LocalGrid) {
				snappingText.text = "Snap: local";
			}
		}
	}

	public void GridAdd() {
		if(ps2d != null) {
			ps2d.gridSize += 0.1f;
			ps2d.gridSize = Mathf.Round(ps2d.gridSize * 10) / 10;
			if(gridSizeText != null) {
				gridSizeText.text = ps2d.gridSize.ToString();
			}
		}
	}

	public void GridSubtract() {
		if(ps2d != null) {
			ps2d.gridSize -= 0.1f;
			ps2d.gridSize = Mathf.Max(0.1f, ps2d.gridSize);
			ps2d.gridSize = Mathf.Round(ps2d.gridSize * 10) / 10;
			if(gridSizeText != null) {
				gridSizeText.text = ps2d.gridSize.ToString();
			}
		}
	}

	public void SerializeCurrent() {
		if(ps2d != null) {
			PS2DSerializer s = new PS2DSerializer();
			string output = s.ToJson(ps2d);
			File.WriteAllText(filePath, output);
		}
	}

	public void RestoreSerialized() {
		if(ps2d != null && File.Exists(filePath)) {
			string input = File.ReadAllText(filePath);
			PS2DSerializer s = new PS2DSerializer();
			s.FromJson(ps2d, input);
			ps2d.UpdateMesh();
			SelectShape(ps2d);
		}
	}

	public void DeselectShape() {
		if(marker != null) {
			DestroyImmediate(marker);
		}
		if(points.Count > 0) {
			for(int i = 0; i < points.Count; i++) {
				DestroyImmediate(points[i]);
			}
			for(int i = 0; i < handles.Count; i++) {
				DestroyImmediate(handles[i]);
				DestroyImmediate(handleScripts[i]);
			}
		}
		points.Clear();
		handles.Clear();
		handleScripts.Clear();
		
		mf.sharedMesh.Clear();
		gridmf.sharedMesh.Clear();

		ps2d = null;

		if(curveIterationsText != null) {
			curveIterationsText.text = "0";
		}
		if(snappingText != null) {
			snappingText.text = "Snap: none";
		}
		if(gridSizeText != null) {
			gridSizeText.text = "0";
		}
	}

	public void SelectShape(ProtoShape2D shape) {
		DeselectShape();

		ps2d = shape;

		shapeScript = shape.GetComponent<ShapeScript>();
		shapeScript.shapeManager = this;

		marker = Instantiate(markerPrefab);
		marker.name = "Marker";
		marker.transform.parent = this.transform;
		markerScript = marker.GetComponent<MarkerScript>();
		marker.SetActive(false);

		for(int i = 0; i < ps2d.points.Count; i++) {
			points.Add(Instantiate(pointPrefab));
			points[i].name = "Point";
			points[i].transform.parent = this.transform;
			points[i].transform.position = ps2d.transform.TransformPoint(new Vector3(ps2d.points[i].position.x, ps2d.points[i].position.y)) + Vector3.back * depthPoints;
			points[i].GetComponent<PointScript>().shapeManager = this;
			points[i].GetComponent<PointScript>().pointNum = i;

			if(ps2d.points[i].pointType == PS2DPointType.Rounded) {
				handles.Add(Instantiate(handlePrefab));
				handles[handles.Count - 1].name = "Handle";
				handles[handles.Count - 1].transform.parent = this.transform;
				handleScripts.Add(handles[handles.Count - 1].GetComponent<HandleScript>());
				handleScripts[handleScripts.Count - 1].SetOrigin(this, i, false);

				handles.Add(Instantiate(handlePrefab));
				handles[handles.Count - 1].name = "Handle";
				handles[handles.Count - 1].transform.parent = this.transform;
				handleScripts.Add(handles[handles.Count - 1].GetComponent<HandleScript>());
				handleScripts[handleScripts.Count - 1].SetOrigin(this, i, true);
			}
		}
		PositionHandles();

		if(curveIterationsText != null) {
			curveIterationsText.text = ps2d.curveIterations.ToString();
		}
		SetSnappingText();
		if(gridSizeText != null) {
			gridSizeText.text = ps2d.gridSize.ToString();
		}
	}

	private void AddPoint(Vector2 pos, int after = -1) {
		if(after == -1 || after == ps2d.points.Count - 1) {
			after = ps2d.points.Count - 1;
			ps2d.points.Add(new PS2DPoint(pos, ""));
		} else {
			ps2d.points.Insert(after + 1, new PS2DPoint(pos, ""));
		}
		for(int i = 0; i < ps2d.points.Count; i++) {
			ps2d.points[i].name = "point" + ps2d.uniqueName + "_" + i;
		}
		ps2d.points.Loop(after + 1).curve = Mathf.Lerp(ps2d.points.Loop(after).curve, ps2d.points.Loop(after + 2).curve, 0.5f) * 0.5f;
	}

	public void DeletePoint(int at) {
		if(ps2d.points.Count > 3) {
			ps2d.points.RemoveAt(at);
			ps2d.UpdateMesh();
			SelectShape(ps2d);
		}
	}

	private void GenerateLines() {
		if(mf.sharedMesh == null) {
			mf.sharedMesh = new Mesh();
		}

		List<Vector3> vertices = new List<Vector3>();
		List<Color> colors = new List<Color>();

		for(int i = 0; i < ps2d.points.Count; i++) {
			if(ps2d.points[i].pointType == PS2DPointType.Rounded) {
				AddLine(
					vertices,
					colors,
					ps2d.transform.TransformPoint(new Vector3(ps2d.points[i].handleP.x, ps2d.points[i].handleP.y)) + Vector3.back * depthHandleLines,
					ps2d.transform.TransformPoint(new Vector3(ps2d.points[i].position.x, ps2d.points[i].position.y)) + Vector3.back * depthHandleLines,
					0.03f,
					Color.red
				);
				AddLine(
					vertices,
					colors,
					ps2d.transform.TransformPoint(new Vector3(ps2d.points[i].handleN.x, ps2d.points[i].handleN.y)) + Vector3.back * depthHandleLines,
					ps2d.transform.TransformPoint(new Vector3(ps2d.points[i].position.x, ps2d.points[i].position.y)) + Vector3.back * depthHandleLines,
					0.03f,
					Color.red
				);
			}
		}

		int[] triangles = new int[(vertices.Count / 4) * 6];
		for(int i = 0; i < vertices.Count / 4; i++) {
			triangles[i * 6] = (i * 4) + 0;
			triangles[i * 6 + 1] = (i * 4) + 3;
			triangles[i * 6 + 2] = (i * 4) + 1;

			triangles[i * 6 + 3] = (i * 4) + 3;
			triangles[i * 6 + 4] = (i * 4) + 2;
			triangles[i * 6 + 5] = (i * 4) + 1;
		}

		mf.sharedMesh.Clear();
		mf.sharedMesh.SetVertices(vertices);
		mf.sharedMesh.SetColors(colors);
		mf.sharedMesh.RecalculateBounds();
		mf.sharedMesh.SetTriangles(triangles, 0);
	}

	private void GenerateGrid() {
		if(gridmf.sharedMesh == null) {
			gridmf.sharedMesh = new Mesh();
		}

		List<Vector3> vertices = new List<Vector3>();
		List<Color> colors = new List<Color>();

		if(ps2d.snapType != PS2DSnapType.Points) {
			Vector2 start = ps2d.minPoint;
			Vector2 end = ps2d.maxPoint;
		
			if(ps2d.snapType == PS2DSnapType.WorldGrid) {
				start = ps2d.transform.TransformPoint(start);
				end = ps2d.transform.TransformPoint(end);
			}
		
			start.x = Mathf.Floor(start.x / ps2d.gridSize) * ps2d.gridSize;
			start.y = Mathf.Floor(start.y / ps2d.gridSize) * ps2d.gridSize;
			end.x = Mathf.Ceil(end.x / ps2d.gridSize) * ps2d.gridSize;
			end.y = Mathf.Ceil(end.y / ps2d.gridSize) * ps2d.gridSize;
		
			if(ps2d.snapType == PS2DSnapType.LocalGrid) {
				start = ps2d.transform.TransformPoint(start);
				end = ps2d.transform.TransformPoint(end);
			}
		
			int numLinesX = (int)Mathf.Round((end.x - start.x) / ps2d.gridSize);
			int numLinesY = (int)Mathf.Round((end.y - start.y) / ps2d.gridSize);
		
			for(int i = 0; i <= numLinesX; i++) {
				AddLine(
					vertices,
					colors,
					new Vector3(start.x + i * ps2d.gridSize, start.y - ps2d.gridSize, 0.0f) + Vector3.back * depthGridLines,
					new Vector3(start.x + i * ps2d.gridSize, end.y + ps2d.gridSize, 0.0f) + Vector3.back * depthGridLines,
					0.03f,
					new Color(1.0f, 1.0f, 1.0f, 0.3f)
				);
			}
			for(int i = 0; i <= numLinesY; i++) {
				AddLine(
					vertices,
					colors,
					new Vector3(start.x - ps2d.gridSize, start.y + i * ps2d.gridSize, 0.0f) + Vector3.back * depthGridLines,
					new Vector3(end.x + ps2d.gridSize, start.y + i * ps2d.gridSize, 0.0f) + Vector3.back * depthGridLines,
					0.03f,
					new Color(1.0f, 1.0f, 1.0f, 0.3f)
				);
			}
		}

		int[] triangles = new int[(vertices.Count / 4) * 6];
		for(int i = 0; i < vertices.Count / 4; i++) {
			triangles[i * 6] = (i * 4) + 0;
			triangles[i * 6 + 1] = (i * 4) + 3;
			triangles[i * 6 + 2] = (i * 4) + 1;

			triangles[i * 6 + 3] = (i * 4) + 3;
			triangles[i * 6 + 4] = (i * 4) + 2;
			triangles[i * 6 + 5] = (i * 4) + 1;
		}

		gridmf.sharedMesh.Clear();
		gridmf.sharedMesh.SetVertices(vertices);
		gridmf.sharedMesh.SetColors(colors);
		gridmf.sharedMesh.SetTriangles(triangles, 0);
	}

	private void AddLine(List<Vector3> vertices, List<Color> colors, Vector3 start, Vector3 end, float width, Color color) {
		Vector3 offset = new Vector3((end - start).y, -(end - start).x).normalized * (width / 2.0f);
		vertices.Add(start + offset);
		vertices.Add(end + offset);
		vertices.Add(end - offset);
		vertices.Add(start - offset);
		colors.Add(color);
		colors.Add(color);
		colors.Add(color);
		colors.Add(color);
	}

	private Vector2 GetBasePoint(Vector2 b1, Vector2 b2, Vector2 t, float sizeCap = 0.0f) {
		float a = Vector2.Distance(b1, t);
		float b = Vector2.Distance(b2, t);
		float c = Vector2.Distance(b1, b2);
		float length = Mathf.Cos(Mathf.Acos((Mathf.Pow(a, 2) + Mathf.Pow(c, 2) - Mathf.Pow(b, 2)) / (2 * a * c))) * a;
		if(length < sizeCap || length > c - sizeCap) {
			return Vector2.zero;
		} else {
			return b1 + length * (b2 - b1).normalized;
		}
	}

	private Color RandomColor() {
		float hue = UnityEngine.Random.Range(0.0f, 1.0f);
		while(hue * 360.0f >= 236.0f && hue * 360.0f <= 246.0f) {
			hue = UnityEngine.Random.Range(0.0f, 1.0f);
		}
		return Color.HSVToRGB(hue, UnityEngine.Random.Range(0.2f, 0.7f), UnityEngine.Random.Range(0.8f, 1.0f));
	}

}
