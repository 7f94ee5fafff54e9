/*
 * Lets the mouse move shapes, their points and their curve handles, and saves or loads shape
 * settings as JSON. Each drag script polls the mouse every frame and raycasts from the cursor. It
 * acts only when the hit collider belongs to its own GameObject. While the button is held it moves
 * that object and reports the new position to the shared ShapeManager. PS2DSerializer copies a
 * ProtoShape2D's transform and settings into its own public fields for JsonUtility, and copies
 * parsed JSON back onto the shape.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using Application = UnityEngine.Application;
using Ookii.Dialogs;

/// <summary>
/// Drags one curve handle and passes pointNum and isNext unchanged to ShapeManager.OnHandleDrag so
/// the manager can tell which handle moved.
/// </summary>
public class HandleScript : MonoBehaviour
{
	public ShapeManager shapeManager;
	public int pointNum;
	public bool isNext;

	bool isMouseDrag;
	GameObject target;
	Vector3 screenPosition;
	Vector3 offset;
	Vector3 pos;

	/// <summary>
	/// Must run before the first mouse release. Update writes shapeManager.dragging on every
	/// release without a null check, not only after its own drag.
	/// </summary>
	public void SetOrigin(ShapeManager sm, int num, bool isNext)
	{
		this.shapeManager = sm;
		this.pointNum = num;
		this.isNext = isNext;
	}

	private void Update()
	{
		if(Input.GetMouseButtonDown(0))
		{
			target = ReturnClickedObject();

			if(target != null && gameObject == target)
			{
				isMouseDrag = true;
				shapeManager.dragging = true;

				// screenPosition.z keeps the object's depth from the camera. The offset stores the
				// gap between object and cursor so the grab point stays under the cursor. For
				// example, object at x=2 and cursor at x=1.5 give an offset of 0.5, so moving the
				// cursor to x=3 puts the object at 3.5.
				screenPosition = Camera.main.WorldToScreenPoint(target.transform.position);
				offset = target.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
			}
		}

		// Any left release ends dragging in every instance, whether or not this handle was the one
		// being dragged.
		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			shapeManager.dragging = false;
		}

		if(isMouseDrag)
		{
			Vector3 curScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			pos = Camera.main.ScreenToWorldPoint(curScreenPosition) + offset;
			target.transform.position = pos;
			shapeManager.OnHandleDrag(pointNum, isNext, pos);
		}
	}

	/// <summary>
	/// Returns the GameObject of the first 2D collider under the cursor, or null when nothing is
	/// hit.
	/// </summary>
	GameObject ReturnClickedObject()
	{
		GameObject target = null;

		//mouse
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction * 10);

		if(hit.collider != null)
		{
			target = hit.collider.gameObject;
		}

		return target;
	}
}
/// <summary>
/// Sets clicked on any left press anywhere on screen, with no raycast, and nothing in this class
/// ever resets it.
/// </summary>
public class MarkerScript : MonoBehaviour
{
	public ShapeManager shapeManager;
	public bool clicked;

	private void Update()
	{
		if(Input.GetMouseButtonDown(0))
		{
			clicked = true;
		}
	}
}
public class PointScript : MonoBehaviour
{
	public ShapeManager shapeManager;
	public int pointNum;

	private bool isMouseDrag;
	private GameObject target;
	private Vector3 screenPosition;
	private Vector3 offset;
	/// <summary>
	/// Time of the last single click on this point; double-click detection compares against it.
	/// </summary>
	private float lastClickTime;

	private void Update()
	{
		if(Input.GetMouseButtonDown(0))
		{
			target = ReturnClickedObject();

			if(target != null && gameObject == target)
			{
				// A second press within 0.3 s toggles the curve and returns before a drag starts.
				// lastClickTime is not updated on that path, so with a first click at 5.0 and
				// presses at 5.2 and 5.25, both later presses toggle.
				if (Time.time - lastClickTime < 0.3f)
				{
					shapeManager.ToggleBezier(pointNum);
					return;
				}

				lastClickTime = Time.time;

				isMouseDrag = true;
				shapeManager.dragging = true;

				screenPosition = Camera.main.WorldToScreenPoint(target.transform.position);
				offset = target.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
			}
		}

		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			shapeManager.dragging = false;
		}

		// ShapeManager.OnPointDrag gets the position after it has been applied to the transform.
		if(isMouseDrag)
		{
			Vector3 curScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPosition) + offset;
			target.transform.position = curPosition;
			shapeManager.OnPointDrag(pointNum, target.transform.position);
		}

		// A right-click on this point deletes it, but only when a manager is assigned.
		if(Input.GetMouseButtonDown(1) && shapeManager != null)
		{
			target = ReturnClickedObject();

			if(target != null && gameObject == target)
			{
				shapeManager.DeletePoint(pointNum);
			}
		}
	}

	GameObject ReturnClickedObject()
	{
		GameObject target = null;

		//mouse
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction * 10);

		if(hit.collider != null)
		{
			target = hit.collider.gameObject;
		}

		return target;
	}
}
/// <summary>
/// JsonUtility writes these public fields, so each setting that should persist needs a field here.
/// </summary>
[System.Serializable]
public class PS2DSerializer
{
	public List<PS2DPoint> points = new List<PS2DPoint>(200);
	public Vector3 position;
	public Quaternion rotation;
	public Vector3 scale;
	public PS2DType type;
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

	/// <summary>
	/// Copies the shape's values into this instance, then serializes it. points takes the shape's
	/// own list reference, not a copy.
	/// </summary>
	public string ToJson(ProtoShape2D ps2d)
	{
		position = ps2d.transform.position;
		rotation = ps2d.transform.rotation;
		scale = ps2d.transform.localScale;
		type = ps2d.type;
		points = ps2d.points;
		fillType = ps2d.fillType;
		textureScale = ps2d.textureScale;
		textureRotation = ps2d.textureRotation;
		textureOffset = ps2d.textureOffset;
		color1 = ps2d.color1;
		color2 = ps2d.color2;
		gradientScale = ps2d.gradientScale;
		gradientRotation = ps2d.gradientRotation;
		gradientOffset = ps2d.gradientOffset;
		uniqueName = ps2d.uniqueName;
		curveIterations = ps2d.curveIterations;
		antialias = ps2d.antialias;
		aaridge = ps2d.aaridge;
		sortingLayer = ps2d.sortingLayer;
		orderInLayer = ps2d.orderInLayer;
		snapType = ps2d.snapType;
		gridSize = ps2d.gridSize;
		PivotPosition = ps2d.PivotPosition;

		colliderType = ps2d.colliderType;
		colliderTopAngle = ps2d.colliderTopAngle;
		colliderOffsetTop = ps2d.colliderOffsetTop;
		showNormals = ps2d.showNormals;

		cMeshDepth = ps2d.cMeshDepth;

		// The second argument turns on pretty printing, giving indented, readable JSON.
		string json = JsonUtility.ToJson(this, true);

		return json;
	}

	/// <summary>
	/// Parses into a new serializer, so this instance's fields are left unchanged. The parsed
	/// points list is handed to the shape directly.
	/// </summary>
	public void FromJson(ProtoShape2D ps2d, string json)
	{
		PS2DSerializer obj = JsonUtility.FromJson<PS2DSerializer>(json);

		ps2d.transform.position = obj.position;
		ps2d.transform.rotation = obj.rotation;
		ps2d.transform.localScale = obj.scale;
		ps2d.type = obj.type;
		ps2d.points = obj.points;
		ps2d.fillType = obj.fillType;
		ps2d.textureScale = obj.textureScale;
		ps2d.textureRotation = obj.textureRotation;
		ps2d.textureOffset = obj.textureOffset;
		ps2d.color1 = obj.color1;
		ps2d.color2 = obj.color2;
		ps2d.gradientScale = obj.gradientScale;
		ps2d.gradientRotation = obj.gradientRotation;
		ps2d.gradientOffset = obj.gradientOffset;
		ps2d.uniqueName = obj.uniqueName;
		ps2d.curveIterations = obj.curveIterations;
		ps2d.antialias = obj.antialias;
		ps2d.aaridge = obj.aaridge;
		ps2d.sortingLayer = obj.sortingLayer;
		ps2d.orderInLayer = obj.orderInLayer;
		ps2d.snapType = obj.snapType;
		ps2d.gridSize = obj.gridSize;
		ps2d.PivotPosition = obj.PivotPosition;

		ps2d.colliderType = obj.colliderType;
		ps2d.colliderTopAngle = obj.colliderTopAngle;
		ps2d.colliderOffsetTop = obj.colliderOffsetTop;
		ps2d.showNormals = obj.showNormals;
		ps2d.cMeshDepth = obj.cMeshDepth;

		obj = null;

	}
}
/// <summary>
/// Drags a whole shape and selects it in the manager when it is pressed.
/// </summary>
public class ShapeScript : MonoBehaviour
{
	public ShapeManager shapeManager;
	private bool isMouseDrag;
	GameObject target;
	Vector3 screenPosition;
	Vector3 offset;
	public bool changed;

	private void Update()
	{
		if(Input.GetMouseButtonDown(0))
		{
			target = ReturnClickedObject();

			if(target != null && gameObject == target)
			{
				if(shapeManager != null)
				{
					shapeManager.SelectShape(gameObject.GetComponent<ProtoShape2D>());
				}
				isMouseDrag = true;
				screenPosition = Camera.main.WorldToScreenPoint(target.transform.position);
				offset = target.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
			}
		}

		// Every left release sets changed, even without a drag. The manager therefore gets one
		// OnShapeDrag call after any click.
		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			changed = true;
		}

		if(isMouseDrag)
		{
			Vector3 curScreenPosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPosition) + offset;
			target.transform.position = curPosition;
			changed = true;
		}

		// changed is cleared only when a manager exists. Without one it stays set, and the check
		// repeats every frame.
		if(changed)
		{
			if(shapeManager != null)
			{
				shapeManager.OnShapeDrag();
				changed = false;
			}
		}
	}

	GameObject ReturnClickedObject()
	{
		GameObject target = null;

		//mouse
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction * 10);

		if(hit.collider != null)
		{
			target = hit.collider.gameObject;
		}

		return target;
	}
}
