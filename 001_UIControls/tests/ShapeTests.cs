/*
 * Tests ShapeManager's editing of ProtoShape2D shapes as a user drives it: typed lines for mouse,
 * keys and button clicks, each followed by one frame. Screen positions come from world points
 * through the main camera. Each test builds a fresh rig, adds a rectangle with AddShape, and
 * checks points, pointsFinal, the Point, Handle and Marker children ShapeManager keeps under
 * itself, and the label texts. The pointsFinal counts follow ProtoShape2D.UpdateMesh: one entry
 * per straight segment, and curveIterations entries per segment with a curved end.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The vector rig as the player builds it (Scenes.BuildVectorRig under an inactive VECTOR, woken as the
// viewport's vector mode does), driven by the player's typed lines, one frame per line.
[Collection("Player")]
public class ShapeTests : IDisposable
{
    /// <summary>
    /// Created in a field initialiser, so the root exists before the constructor builds the rig
    /// under it.
    /// </summary>
    readonly GameObject vector = new GameObject("VECTOR");
    readonly ShapeManager sm;

    public ShapeTests()
    {
        vector.SetActive(false);
        // BuildVectorRig is private and static, so it is reached by reflection. It fills the
        // inactive root, and activating the root afterwards wakes the whole rig together.
        typeof(Scenes).GetMethod("BuildVectorRig", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { vector });
        vector.SetActive(true);
        sm = vector.transform.Find("ShapeManager").GetComponent<ShapeManager>();
        for (int i = 0; i < 20; i++) Player.Frame(); // Start, and past any earlier click's double-click window
    }

    /// <summary>
    /// Removes the rig at once rather than at the end of a frame, so nothing of it is left when the
    /// next test builds its own.
    /// </summary>
    public void Dispose() => UnityEngine.Object.DestroyImmediate(vector);

    static void Lines(params string[] lines)
    {
        foreach (var line in lines)
        {
            Player.Line(line);
            Player.Frame();
        }
    }

    static string At(Vector3 world)
    {
        // Invariant culture with three decimals keeps a point as the decimal separator in the
        // typed line, whatever the machine's culture.
        var s = Camera.main.WorldToScreenPoint(world);
        return s.x.ToString("F3", CultureInfo.InvariantCulture) + " " + s.y.ToString("F3", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Looks only at active shapes under this rig. Returns null when there is none and throws if
    /// there are several.
    /// </summary>
    ProtoShape2D Shape => vector.GetComponentsInChildren(typeof(ProtoShape2D), false).Cast<ProtoShape2D>().SingleOrDefault();
    Vector3 World(int i) => Shape.transform.TransformPoint(Shape.points[i].position);
    Transform[] Children(string name) => sm.transform.Cast<Transform>().Where(t => t.name == name).ToArray();
    string Label(string name) => vector.transform.Find(name).GetComponent<Text>().text;
    /// <summary>
    /// Distances under 0.001 count as equal; the message shows both values.
    /// </summary>
    static void Near(Vector2 expected, Vector2 actual) => Assert.True(Vector2.Distance(expected, actual) < 1e-3f, expected + " != " + actual);

    // Just outside the fill, 0.1 off the middle of edge a-b, square to it.
    Vector3 Beside(int a, int b)
    {
        // n is d turned a quarter clockwise, (d.y, -d.x), and its sign is flipped if needed so it
        // points away from the shape's origin. For example, d (1, 0) gives n (0, -1); for an edge
        // below the origin, mid minus origin has negative y, the dot product is positive, and the
        // point lands 0.1 further below.
        Vector3 mid = (World(a) + World(b)) / 2, d = (World(b) - World(a)).normalized, n = new Vector3(d.y, -d.x, 0);
        return mid + n * (Vector3.Dot(n, mid - Shape.transform.position) < 0 ? -0.1f : 0.1f);
    }

    ProtoShape2D AddShape()
    {
        // AddShape leaves the new shape selected, and the tests then reach it through Shape.
        Lines("click ShapeManager AddShape");
        return Shape;
    }

    [Fact]
    public void AddShapeMakesSelectedClickableRectangle()
    {
        var ps = AddShape();
        Assert.Equal(4, ps.points.Count);
        // No point is curved, so each of the four segments adds one entry. The fill is two
        // triangles, and a zero-length raycast at the shape's origin hits the shape's own
        // collider.
        Assert.Equal(4, ps.pointsFinal.Count);
        Assert.Equal(4, Children("Point").Length);
        Assert.Equal("10", Label("Curve Iterations Text"));
        Assert.Equal(2, ps.GetComponent<MeshFilter>().sharedMesh.triangles.Length / 3);
        Assert.Same(ps.gameObject, Physics2D.Raycast(ps.transform.position, Vector2.zero).collider.gameObject);
    }

    [Fact]
    public void EscDeselectsPressSelectsAndDrags()
    {
        var ps = AddShape();
        // Escape clears the selection and, with it, the Point markers.
        Lines("key Escape");
        Assert.Empty(Children("Point"));
        var from = ps.transform.position;
        var to = from + new Vector3(1.5f, -0.5f, 0);
        // Pressing on the fill, moving and releasing drags the whole shape by (1.5, -0.5) and
        // selects it again, so the markers return at the moved points.
        Lines("mouse 0 down " + At(from), "move " + At(to), "mouse 0 up " + At(to));
        Near(to, ps.transform.position);
        Assert.Equal(4, Children("Point").Length);
        Near(World(0), Children("Point")[0].position);
    }

    [Fact]
    public void DeleteRemovesSelectedShape()
    {
        var ps = AddShape();
        // A press and release at screen (10, 10), away from the shape, leaves nothing selected, so
        // Delete does nothing. Only after the shape is clicked does Delete remove it and its
        // markers.
        Lines("key Escape", "mouse 0 down 10 10", "mouse 0 up 10 10", "key Delete");
        Assert.Same(ps, Shape);
        Lines("mouse 0 down " + At(ps.transform.position), "mouse 0 up " + At(ps.transform.position), "key Delete");
        Assert.Null(Shape);
        Assert.Empty(Children("Point"));
    }

    [Fact]
    public void DragsPointSnappedToWorldGrid()
    {
        AddShape();
        // Snapping starts off, and one toggle gives world-grid snapping.
        Lines("click ShapeManager ToggleSnapping");
        Assert.Equal("Snap: global", Label("Snapping Text"));
        // With grid size 1, dropping point 0 at (1.2, 0.9) puts it on the nearest grid corner (1,
        // 1). The outline stays straight, with four entries.
        Lines("mouse 0 down " + At(World(0)), "move " + At(new Vector3(1.2f, 0.9f, 0)), "mouse 0 up " + At(new Vector3(1.2f, 0.9f, 0)));
        Near(new Vector2(1, 1), World(0));
        Assert.Equal(4, Shape.pointsFinal.Count);
    }

    [Fact]
    public void DoubleClickRoundsPointAndDraggedHandleMirrors()
    {
        var ps = AddShape();
        var p = At(World(1));
        // Two press-and-release pairs on point 1 in successive frames make a double click, which
        // rounds the point. Segments 0-1 and 1-2 now have a curved end and give 10 entries each,
        // segments 2-3 and 3-0 give one each (22 in all), and the point shows its two handles.
        Lines("mouse 0 down " + p, "mouse 0 up " + p, "mouse 0 down " + p, "mouse 0 up " + p);
        Assert.Equal(PS2DPointType.Rounded, ps.points[1].pointType);
        Assert.Equal(2, Children("Handle").Length);
        Assert.Equal(10 + 10 + 1 + 1, ps.pointsFinal.Count);

        var pt = ps.points[1];
        float lengthP = (pt.handleP - pt.position).magnitude;
        var target = ps.transform.TransformPoint(pt.position + new Vector2(0.3f, 0.4f));
        // Drags handleN to an offset of (0.3, 0.4), which has length 0.5 and direction (0.6, 0.8).
        // handleP is expected to point the opposite way, along (-0.6, -0.8), and keep the length
        // it had before the drag.
        Lines("mouse 0 down " + At(ps.transform.TransformPoint(pt.handleN)), "move " + At(target), "mouse 0 up " + At(target));
        Near(new Vector2(0.3f, 0.4f), pt.handleN - pt.position);
        Near(new Vector2(-0.6f, -0.8f) * lengthP, pt.handleP - pt.position);

        // A second double click makes the point sharp again: the handles collapse onto it, the
        // handle markers go, and the outline is back to four entries.
        Lines("mouse 0 down " + p, "mouse 0 up " + p, "mouse 0 down " + p, "mouse 0 up " + p);
        Assert.Equal(PS2DPointType.None, ps.points[1].pointType);
        Near(ps.points[1].position, ps.points[1].handleN);
        Assert.Empty(Children("Handle"));
        Assert.Equal(4, ps.pointsFinal.Count);
    }

    [Fact]
    public void RightClickDeletesPointButNotBelowThree()
    {
        var ps = AddShape();
        var removed = ps.points[0];
        // A right click on point 0 removes it. A second right click at the new point 0 is refused,
        // because only three points remain.
        Lines("mouse 1 down " + At(World(0)), "mouse 1 up " + At(World(0)));
        Assert.Equal(3, ps.points.Count);
        Assert.DoesNotContain(removed, ps.points);
        Lines("mouse 1 down " + At(World(0)), "mouse 1 up " + At(World(0)));
        Assert.Equal(3, ps.points.Count);
        Assert.Equal(3, Children("Point").Length);
    }

    [Fact]
    public void HoverNearEdgeShowsMarkerAndClickInserts()
    {
        var ps = AddShape();
        var mid = (World(0) + World(1)) / 2;
        var hover = Beside(0, 1);
        // Hovering near edge 0-1 shows the marker at the edge's midpoint. A click there inserts a
        // point at index 1, between point 0 and the old point 1.
        Lines("move " + At(hover));
        var marker = sm.transform.Find("Marker");
        Assert.True(marker.gameObject.activeSelf);
        Near(mid, marker.position);
        Lines("mouse 0 down " + At(hover), "mouse 0 up " + At(hover));
        Assert.Equal(5, ps.points.Count);
        Near(mid, World(1));
    }

    [Fact]
    public void ButtonsChangeIterationsSnappingAndGridWithLabels()
    {
        var ps = AddShape();
        // Setting curve directly changes nothing until the next rebuild. With point 0 curved,
        // segments 3-0 and 0-1 are curved, so after the increment to 11 there are 11 + 11 + 1 + 1
        // = 24 entries.
        ps.points[0].curve = 0.5f;
        Lines("click ShapeManager CurveIterationsAdd");
        Assert.Equal("11", Label("Curve Iterations Text"));
        Assert.Equal(11 + 11 + 1 + 1, ps.pointsFinal.Count);
        // Subtracting twice from 11 gives 9.
        Lines("click ShapeManager CurveIterationsSubtract", "click ShapeManager CurveIterationsSubtract");
        Assert.Equal("9", Label("Curve Iterations Text"));
        // Snapping cycles none, global, local and back to none. Local mode shows a grid mesh that
        // has vertices.
        Lines("click ShapeManager ToggleSnapping", "click ShapeManager ToggleSnapping");
        Assert.Equal("Snap: local", Label("Snapping Text"));
        Assert.NotEmpty(sm.grid.GetComponent<MeshFilter>().sharedMesh.vertices);
        Lines("click ShapeManager ToggleSnapping");
        Assert.Equal("Snap: none", Label("Snapping Text"));
        Lines("click ShapeManager GridAdd");
        // Grid size steps by 0.1 from 1. The expected text comes from float.ToString in the
        // current culture.
        Assert.Equal(1.1f.ToString(), Label("Grid Size Text"));
        Lines("click ShapeManager GridSubtract", "click ShapeManager GridSubtract");
        Assert.Equal(0.9f.ToString(), Label("Grid Size Text"));
    }

    [Fact]
    public void SavedShapeRestoresPointsColoursAndTransform()
    {
        var dir = Path.Combine(Path.GetTempPath(), "shapes-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        var cwd = Environment.CurrentDirectory;
        try
        {
            // The save and restore run with a fresh temp folder as the working folder, which
            // finally restores and deletes even when an assertion fails.
            Environment.CurrentDirectory = dir;
            var ps = AddShape();
            // Rounds point 2, so the saved state includes handles that differ from their point.
            sm.ToggleBezier(2);
            ps.color1 = new Color(0.1f, 0.2f, 0.3f);
            ps.transform.position = new Vector3(1, 2, 0);
            ps.transform.rotation = Quaternion.Euler(0, 0, 30);
            var saved = ps.points.Select(p => new[] { p.position, p.handleP, p.handleN }).ToArray();
            Lines("click ShapeManager SerializeCurrent");

            // Everything is then changed: three shifted points named x, a black colour, and a
            // transform at the origin with no rotation. Each assertion below then shows the
            // restore brought that value back.
            ps.points = ps.points.Take(3).Select(p => new PS2DPoint(p.position + Vector2.one, "x")).ToList();
            ps.color1 = Color.black;
            ps.transform.position = Vector3.zero;
            ps.transform.rotation = Quaternion.identity;
            Lines("click ShapeManager RestoreSerialized");

            Assert.Equal(saved.Length, ps.points.Count);
            for (int i = 0; i < saved.Length; i++)
                for (int k = 0; k < 3; k++)
                    Near(saved[i][k], new[] { ps.points[i].position, ps.points[i].handleP, ps.points[i].handleN }[k]);
            Assert.Equal(PS2DPointType.Rounded, ps.points[2].pointType);
            Assert.Equal(new Color(0.1f, 0.2f, 0.3f), ps.color1);
            // The colour is expected both on the field and on the renderer's shared material.
            Assert.Equal(new Color(0.1f, 0.2f, 0.3f), ps.GetComponent<MeshRenderer>().sharedMaterial.color);
            Near(new Vector3(1, 2, 0), ps.transform.position);
            Assert.Equal(30f, ps.transform.eulerAngles.z, 3);
            // The rounded point 2 comes back with its two handle markers.
            Assert.Equal(2, Children("Handle").Length);
        }
        finally
        {
            Environment.CurrentDirectory = cwd;
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void PointsFinalCountsSharpAndCurvedSegmentsAndInsertMapsBack()
    {
        var ps = AddShape();
        sm.ToggleBezier(1); // segments 0-1 and 1-2 curved, 2-3 and 3-0 straight
        // Bezier at t = 0 is the segment's start, so entry 0 is point 0. Segments 0-1 and 1-2 fill
        // entries 0 to 19, so entry 20 is point 2. A click beside the straight edge 2-3 must map
        // back to a new point at index 3.
        Assert.Equal(10 + 10 + 1 + 1, ps.pointsFinal.Count);
        Near(ps.points[0].position, ps.pointsFinal[0]);
        Near(ps.points[2].position, ps.pointsFinal[20]);
        var mid = (World(2) + World(3)) / 2;
        var hover = Beside(2, 3);
        Lines("move " + At(hover), "mouse 0 down " + At(hover), "mouse 0 up " + At(hover));
        Assert.Equal(5, ps.points.Count);
        Near(mid, World(3));
    }

    [Fact]
    public void LocalGridSnapPicksNearestCorner()
    {
        var ps = AddShape();
        ps.transform.position = new Vector3(0.5f, 0.25f, 0);
        // Two toggles from none reach local-grid snapping, so the drag target is measured in the
        // shape's local space.
        sm.ToggleSnapping();
        sm.ToggleSnapping();
        // Distances from the local point (0.7, 1.35): to (1, 1) about 0.46, to (1, 2) about 0.72,
        // to (0, 1) about 0.78, and to (0, 2) more, so (1, 1) wins.
        sm.OnPointDrag(0, new Vector3(1.2f, 1.6f, 0)); // local (0.7, 1.35): corners (0,1) (0,2) (1,2) (1,1)
        Near(new Vector2(1, 1), ps.points[0].position);
    }
}
