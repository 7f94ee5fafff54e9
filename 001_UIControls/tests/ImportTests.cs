/*
 * Runs the importer scene in this process and checks what a user would see. XDisplay starts one
 * Xvfb server for the test class and points DISPLAY at it. Each test loads the scene fresh, and
 * LoadModel clicks the load button while a shell script running xdotool answers the real open
 * dialog. The OBJ written for each test has two groups, so the tests can check one child per
 * group, the progress text frame by frame, and the selection after import.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using AsImpL;
using Battlehub.RTCommon;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The Import scene run in this process by the player's own code (Player.Load, Player.Line, Player.Frame).
// The file dialog is the real WinForms one on an Xvfb display of its own, answered with xdotool as a user would.
public sealed class XDisplay : IDisposable
{
    readonly Process xvfb;

    public XDisplay()
    {
        // -displayfd 1 makes Xvfb choose a free display and print its number on standard output,
        // and -nolisten tcp keeps it off the network.
        xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp -screen 0 1024x768x24")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
        var line = xvfb.StandardOutput.ReadLineAsync();
        // Waits at most ten seconds for that number. DISPLAY is set process-wide, so every later
        // window in this process, the file dialog included, opens on this server.
        Assert.True(line.Wait(10000));
        Environment.SetEnvironmentVariable("DISPLAY", ":" + line.Result.Trim());
    }

    public void Dispose()
    {
        xvfb.Kill();
        xvfb.WaitForExit(5000);
    }
}

/// <summary>
/// Tests in the Player collection run one after another, since they share the one in-process player
/// and its scene.
/// </summary>
[Collection("Player")]
public class ImportTests : IClassFixture<XDisplay>, IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own folder, which Dispose
    /// deletes with its contents.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N"));
    readonly string obj;

    public ImportTests(XDisplay display)
    {
        Directory.CreateDirectory(dir);
        obj = Path.Combine(dir, "two.obj");
        // Seven vertices. Group quad is one four-sided face, so 2 triangles and 6 indices. Group
        // tri has faces 5/1 6/2 7/3 and -3 -2 -1; the negative indices count back from the last
        // vertex, so both faces name vertices 5 to 7. That gives the 3 vertices and 6 indices the
        // first test expects.
        File.WriteAllText(obj, "v 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0\nv 0 0 1\nv 1 0 1\nv 1 1 1\n" +
            "g quad\nf 1 2 3 4\ng tri\nf 5/1 6/2 7/3\nf -3 -2 -1\n");
        Player.Load("Import");
    }

    public void Dispose() => Directory.Delete(dir, true);

    static Text Progress => GameObject.Find("ProgressText").GetComponent<Text>();

    /// <summary>Clicks LoadModel while xdotool answers the open dialog with the keys given, again until the click
    /// returns (keys sent before the focus are lost); after five tries it cancels, or kills the window, so the click returns.</summary>
    void LoadModel(string keys)
    {
        var closed = Path.Combine(dir, "closed");
        // The script waits up to 20 s for a visible window titled Open and exits 1 if none
        // appears. Each round sleeps half a second, sends the keys, then watches the closed file
        // for up to two seconds. On the sixth round it presses Escape, kills the window if that
        // was not enough, and exits 1, so a dialog that never takes the keys fails the test
        // instead of hanging it. The script sits inside double quotes, so keys must not contain
        // one.
        var script = "timeout 20 xdotool search --sync --onlyvisible --name '^Open$' >/dev/null || exit 1; i=0; while [ ! -e '" + closed + "' ]; do " +
            "i=$((i+1)); if [ $i -gt 5 ]; then xdotool key Escape; sleep 2; [ -e '" + closed + "' ] || xdotool search --name '^Open$' windowkill; exit 1; fi; " +
            "sleep 0.5; " + keys + "; for j in $(seq 20); do [ -e '" + closed + "' ] && break; sleep 0.1; done; done";
        var user = Process.Start(new ProcessStartInfo("sh", "-c \"" + script + "\"") { UseShellExecute = false });
        // Blocks until the dialog has closed and the click has returned. Only then is the closed
        // file written, which ends the script's loop with exit code 0.
        Player.Line("click Imprinter LoadModel");
        File.WriteAllText(closed, "");
        Assert.True(user.WaitForExit(30000));
        Assert.Equal(0, user.ExitCode);
    }

    static void FramesUntilReady()
    {
        // Runs at most 100 frames; the assertion after it fails with the last text if the loader
        // never reaches READY.
        for (int i = 0; i < 100 && Progress.text != "READY"; i++) Player.Frame();
        Assert.Equal("READY", Progress.text);
    }

    [Fact]
    public void LoadModelImportsEachGroupExposedSelectedOnLayer13()
    {
        // ctrl+a selects whatever is in the file name box, so the typed path replaces it.
        LoadModel("xdotool key ctrl+a; xdotool type --delay 20 '" + obj + "'; xdotool key Return");
        FramesUntilReady();
        var zero = GameObject.Find("Zero").transform;
        Assert.Equal(2, zero.childCount);
        var parts = Enumerable.Range(0, 2).Select(i => zero.GetChild(i).gameObject).ToArray();
        Assert.Equal(new[] { "quad", "tri" }, parts.Select(p => p.name));
        Assert.Equal(new[] { 4, 3 }, parts.Select(p => p.GetComponent<MeshFilter>().sharedMesh.vertexCount));
        Assert.Equal(new[] { 6, 6 }, parts.Select(p => p.GetComponent<MeshFilter>().sharedMesh.triangles.Length));
        // Every imported part is expected on layer 13, with ExposeToEditor and a MeshCollider. The
        // last part, tri, is expected to be the active and only selected object.
        Assert.All(parts, p => Assert.Equal(13, p.layer));
        Assert.All(parts, p => Assert.NotNull(p.GetComponent<ExposeToEditor>()));
        Assert.All(parts, p => Assert.NotNull(p.GetComponent<MeshCollider>()));
        Assert.Same(parts[1], RuntimeSelection.activeObject);
        Assert.Equal(new UnityEngine.Object[] { parts[1] }, RuntimeSelection.objects);
    }

    [Fact]
    public void ProgressTextShowsTheLoadingFile()
    {
        LoadModel("xdotool key ctrl+a; xdotool type --delay 20 '" + obj + "'; xdotool key Return");
        // One frame per step: the first frame shows the file being loaded and the second shows it
        // being parsed, then the test runs on to READY.
        Player.Frame();
        Assert.Equal("Loading 1 objects...\nLoading two.obj...", Progress.text);
        Player.Frame();
        Assert.Equal("Loading 1 objects...\nParsing two.obj...", Progress.text);
        FramesUntilReady();
    }

    [Fact]
    public void CancellingTheDialogStartsNoImport()
    {
        // Escape cancels the dialog, so no import request is queued, and five frames later there
        // is still no Zero and no file progress.
        LoadModel("xdotool key Escape");
        Assert.Equal(0, GameObject.Find("Importer").GetComponent<ObjectImporter>().NumImportRequests);
        for (int i = 0; i < 5; i++) Player.Frame();
        Assert.Null(GameObject.Find("Zero"));
        Assert.Empty(Loader.totalProgress.fileProgress);
    }

    [Fact]
    public void CaptureImprintWritesTheRenderTextureAsPng()
    {
        // "Z:\\imprint.png" is a file of that name in the working folder; with MONO_IOMAP=all it goes into a folder "Z:".
        Directory.CreateDirectory(Path.Combine(dir, "Z:"));
        var cwd = Environment.CurrentDirectory;
        Environment.CurrentDirectory = dir;
        try { Player.Line("click Imprinter CaptureImprint"); }
        finally { Environment.CurrentDirectory = cwd; }
        // The pattern matches either layout the comment above describes, and Single fails if there
        // is no such file or more than one.
        var png = File.ReadAllBytes(Directory.GetFiles(dir, "*imprint.png", SearchOption.AllDirectories).Single());
        // 137 80 78 71 opens the PNG signature. Bytes 16 to 23 are the IHDR width and height,
        // big-endian, so the image is expected to be 1024 by 1024.
        Assert.Equal(new byte[] { 137, 80, 78, 71 }, png.Take(4));
        Assert.Equal(new byte[] { 0, 0, 4, 0, 0, 0, 4, 0 }, png.Skip(16).Take(8));
        Assert.Equal("READY", Progress.text);
    }

    [Fact]
    public void YRemovesThePlaneTextureAndPutsTheCheckerBack()
    {
        Material Plane() => GameObject.Find("Plane").GetComponent<MeshRenderer>().material;
        // Y is a toggle: the first press leaves the plane with no main texture, and the second
        // brings back a texture named UVChecker.
        Assert.NotNull(Plane().mainTexture);
        Player.Line("key Y");
        Player.Frame();
        Assert.Null(Plane().mainTexture);
        Player.Line("key Y");
        Player.Frame();
        Assert.Equal("UVChecker", Plane().mainTexture.name);
    }

    [Fact]
    public void ZKeepsLayer13AndResetsOtherChildrenOfZero()
    {
        // Builds its own Zero with one child on layer 13 and one on layer 5. Z should keep the
        // first child's layer and set the second child's to 0.
        var zero = new GameObject("Zero");
        new GameObject("a") { layer = 13 }.transform.SetParent(zero.transform);
        new GameObject("b") { layer = 5 }.transform.SetParent(zero.transform);
        Player.Line("key Z");
        Player.Frame();
        Assert.Equal(13, zero.transform.GetChild(0).gameObject.layer);
        Assert.Equal(0, zero.transform.GetChild(1).gameObject.layer);
    }
}
