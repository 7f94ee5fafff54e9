// Stand-in for the vector-editing part of the "PrimaryView" scene file: the objects under VECTOR that
// ShapeManager works with (camera, grid, the marker/point/handle prefabs and the three labels),
// with the inspector fields ShapeManager reads.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static partial void BuildVectorRig(GameObject vector)
    {
        var camera = Make<Camera>("Vector Camera", vector);
        camera.tag = "MainCamera";
        camera.orthographic = true;
        camera.orthographicSize = 5f;
        camera.transform.localPosition = new Vector3(0, 0, -10);

        // The sprite material AddShape loads (the art itself is missing).
        Resources.assets["PS2DSpritesDefault"] = new Material(Shader.Find("Sprites/Default")) { name = "PS2DSpritesDefault" };

        var grid = Make<MeshFilter>("Grid", vector).gameObject;
        grid.AddComponent<MeshRenderer>();

        var marker = Prefab("Marker");
        marker.AddComponent<MarkerScript>();
        var point = Prefab("Point");
        point.AddComponent<PointScript>();
        point.AddComponent<CircleCollider2D>().radius = 0.15f;
        var handle = Prefab("Handle");
        handle.AddComponent<HandleScript>();
        handle.AddComponent<CircleCollider2D>().radius = 0.1f;

        // ShapeManager requires its MeshFilter and MeshRenderer; it is woken with the scene (or VECTOR).
        var manager = Make<ShapeManager>("ShapeManager", vector);
        manager.grid = grid;
        manager.markerPrefab = marker;
        manager.pointPrefab = point;
        manager.handlePrefab = handle;
        manager.curveIterationsText = Make<Text>("Curve Iterations Text", vector);
        manager.snappingText = Make<Text>("Snapping Text", vector);
        manager.gridSizeText = Make<Text>("Grid Size Text", vector);
    }
}
