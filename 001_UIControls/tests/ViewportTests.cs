/*
 * Tests the viewport's side of the pipe from the main application's end. PipeApp creates the eight
 * shared float arrays and a loopback listener, accepts the viewport's connection, and collects its
 * replies on a background thread. Its Do method sends messages followed by a handshake and waits
 * for the answer, so the messages are known to have been handled. ViewportStartTests runs the
 * player as its own process. ViewportTests loads the viewport scene in this process through a
 * class fixture, ticks frames while waiting, and checks terrain, cameras, lights and UI after each
 * batch.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SharedMemory;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The test is the main application's end of the viewport's pipe: a loopback listener speaking
// length-prefixed messages, and the eight shared arrays, filled through their backing files.
public class PipeApp : IDisposable
{
    static readonly string[] Suffixes = { "", "-1", "-2", "-4", "-c", "-1c", "-2c", "-4c" };
    /// <summary>
    /// Suffixes[i] and Sizes[i] belong together; array i holds Sizes[i] × 512 × 512 floats.
    /// </summary>
    static readonly int[] Sizes = { 1, 4, 16, 64, 3, 12, 48, 192 };
    readonly SharedArray<float>[] arrays;
    readonly TcpListener listener;
    readonly BlockingCollection<string> got = new BlockingCollection<string>();
    /// <summary>
    /// Called on every wait, so a viewport running in this process gets frames; when none is given
    /// it does nothing.
    /// </summary>
    readonly Action tick;
    TcpClient client;
    BinaryWriter writer;
    public readonly string Name;
    public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

    public PipeApp(string name, int port, Action tick = null)
    {
        Name = name;
        this.tick = tick ?? (() => { });
        arrays = Suffixes.Select((s, i) => new SharedArray<float>(name + s, Sizes[i] * 512 * 512)).ToArray();
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
    }

    public void Accept()
    {
        var accept = listener.AcceptTcpClientAsync();
        // Polls up to 2000 times with 5 ms sleeps, about ten seconds, ticking between polls.
        for (int i = 0; i < 2000 && !accept.IsCompleted; i++) { tick(); Thread.Sleep(5); }
        Assert.True(accept.IsCompleted, "the viewport did not connect");
        client = accept.Result;
        writer = new BinaryWriter(client.GetStream(), Encoding.UTF8);
        var reader = new BinaryReader(client.GetStream(), Encoding.UTF8);
        // The reader thread adds each whole message to got until the connection fails with an
        // IOException.
        new Thread(() => { try { while (true) got.Add(reader.ReadString()); } catch (IOException) { } }) { IsBackground = true }.Start();
    }

    public void Send(params string[] messages)
    {
        // Messages are written back to back and flushed once. BinaryWriter puts each string's
        // length in front of it, which keeps the messages apart.
        foreach (var m in messages) writer.Write(m);
        writer.Flush();
    }

    /// <summary>The next message starting with prefix (others, such as verbose echoes, are passed over).</summary>
    public string Next(string prefix)
    {
        for (var watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < 10000;)
        {
            tick();
            // Each take waits up to 5 ms. Messages that do not match are dropped for good, so a
            // later Next cannot see them. An empty prefix matches any message.
            if (got.TryTake(out var m, 5) && m.StartsWith(prefix)) return m;
        }
        throw new TimeoutException("no message " + prefix);
    }

    /// <summary>Sends the messages and waits until the viewport has handled them (its handshake answer comes after).</summary>
    public void Do(params string[] messages)
    {
        // The start test shows 0x01 answered by 0x00|0x01 and then 0x02. Since replies arrive in
        // order, seeing 0x02 means the earlier messages were handled.
        Send(messages.Concat(new[] { "0x01" }).ToArray());
        Next("0x02");
    }

    /// <summary>Writes raw floats into the backing file of array i (0–3 heights 512…4096, 4–7 colours).</summary>
    public void Fill(int i, Func<int, float> value)
    {
        // i is the flat index. For a height array, i / 512 (integer division) is the row.
        var floats = Enumerable.Range(0, Sizes[i] * 512 * 512).Select(value).ToArray();
        var bytes = new byte[floats.Length * 4];
        Buffer.BlockCopy(floats, 0, bytes, 0, bytes.Length);
        // FileMode.Open needs the backing file to exist already, so the arrays are created first.
        // The share flags let this write open alongside the handles already on the file.
        using (var f = new FileStream(Path.Combine(Path.GetTempPath(), Name + Suffixes[i]), FileMode.Open, FileAccess.Write, FileShare.ReadWrite | FileShare.Delete))
            f.Write(bytes, 0, bytes.Length);
    }

    public virtual void Dispose()
    {
        // client is still null if Accept never ran.
        client?.Close();
        listener.Stop();
        foreach (var a in arrays) a.Dispose();
    }
}

public class ViewportStartTests
{
    [Fact]
    public void StartsWithPortAndArraysShakesHandsReportsKeysAndQuitsOnExit()
    {
        var dir = AppDomain.CurrentDomain.BaseDirectory.Replace(Path.Combine("001_UIControls", "tests"), Path.Combine("stubs", "UnityPlayer"));
        // Port 0 lets the listener take any free port, read back through Port. The GUID makes the
        // array names unique to this run.
        using (var app = new PipeApp("vp" + Guid.NewGuid().ToString("N"), 0))
        using (var p = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(dir, "UnityPlayer.exe")}\" port:{app.Port} guid:{app.Name} --qsafe")
               { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = dir }))
        {
            try
            {
                app.Accept();
                app.Send("0x01");
                // Shows the handshake: 0x01 is answered by 0x00|0x01 and then 0x02.
                Assert.Equal("0x00|0x01", app.Next(""));
                Assert.Equal("0x02", app.Next(""));
                // A key typed on the player's standard input comes back as a 1x01 message carrying
                // the key.
                p.StandardInput.WriteLine("key F");
                Assert.Equal("1x01|F", app.Next("1x01"));
                // After 0x05 the process is expected to exit within ten seconds and to have
                // printed a quality of 0.
                app.Send("0x05");
                Assert.True(p.WaitForExit(10000));
                Assert.Contains("Quality: 0\n", p.StandardOutput.ReadToEnd());
            }
            finally
            {
                // Kills the player if an assertion failed before it exited.
                if (!p.HasExited) p.Kill();
            }
        }
    }
}

// The viewport's own start inside this process (the scene from the player, frames run by the test):
// it connects to its default port and opens its default arrays, which the fixture provides.
[Collection("Player")]
public class ViewportTests : IClassFixture<ViewportTests.Viewport>
{
    public class Viewport : PipeApp
    {
        /// <summary>
        /// A fixed name and port, shared by the whole class. Frames are ticked while waiting
        /// because the viewport runs on this thread.
        /// </summary>
        public Viewport() : base("GaeaTest", 3363, Player.Frame)
        {
            Player.Load("PrimaryView");
            Accept();
        }

        public override void Dispose()
        {
            base.Dispose();
            // Swaps the Empty scene's builder for one that builds nothing, then loads it so later
            // tests start from an empty scene.
            Scenes.Builders["Empty"] = () => { };
            Player.Load("Empty");
        }
    }

    readonly Viewport app;
    /// <summary>
    /// The fixture is built before this class, so the scene is already loaded when this initialiser
    /// looks for the manager.
    /// </summary>
    readonly ViewportManager vm = UnityEngine.Object.FindObjectOfType<ViewportManager>();
    public ViewportTests(Viewport app) => this.app = app;

    static TerrainData Data => Terrain.activeTerrain.terrainData;
    static Color Pixel(int x, int y) => Data.terrainLayers[0].diffuseTexture.GetPixel(x, y);
    static void Near(float expected, float actual) => Assert.True(Math.Abs(expected - actual) < 0.01f, expected + " != " + actual);

    [Fact]
    public void HeightfieldLandsFlippedAndClampedAndResizes()
    {
        // Source row r holds r / 256 - 0.5. The assertions expect heightmap row y to take source
        // row 512 - y, clamped to 0..1. Row 312 reads row 200, giving 200/256 - 0.5. Row 511 reads
        // row 1, which is negative, so 0. Row 12 reads row 500, about 1.45, so 1.
        app.Fill(0, i => i / 512 / 256f - 0.5f);
        app.Do("0x06|512", "0x03|512");
        var h = Data.GetHeights(0, 0, 513, 513);
        Assert.Equal(0f, h[511, 3]);
        Assert.Equal(200 / 256f - 0.5f, h[312, 7]);
        Assert.Equal(1f, h[12, 9]);
        app.Fill(1, i => 0.25f);
        // With array 1 filled with 0.25, 0x03|1024 gives a 1025 heightmap, and 0x20|40 gives a
        // size.y of 40.
        app.Do("0x03|1024", "0x20|40");
        Assert.Equal(1025, Data.heightmapResolution);
        Assert.Equal(0.25f, Data.GetHeights(1000, 1000, 1, 1)[0, 0]);
        Assert.Equal(40f, Data.size.y);
    }

    [Fact]
    public void HeightfieldWithSizeNotANumberIsReportedAndTheViewportGoesOn()
    {
        // A size that is not a number comes back as an error reply naming it. The empty Do
        // afterwards shows the viewport still answers.
        app.Send("0x03|abc");
        Assert.StartsWith("0x00|ex|abc|", app.Next("0x00|ex|"));
        app.Do();
    }

    [Fact]
    public void ColourAndMaskPaintTheLayer()
    {
        // The flat index mod 3 picks the channel, so every pixel gets r 0.25, g 0.5 and b 0.75.
        app.Fill(4, i => (i % 3 + 1) / 4f);
        app.Do("0x06|512", "0x04|0");
        Near(0.25f, Pixel(5, 100).r);
        Near(0.5f, Pixel(5, 100).g);
        Near(0.75f, Pixel(5, 100).b);
        app.Fill(0, i => 0.4f);
        // With array 0 filled with 0.4, 0x40 leaves green at 0.4.
        app.Do("0x40|0");
        Near(0.4f, Pixel(5, 100).g);
        Assert.Equal(Terrain.MaterialType.BuiltInLegacyDiffuse, Terrain.activeTerrain.materialType);
    }

    [Fact]
    public void MaterialsGiveSlopeAndSunlitShadowMaps()
    {
        // Each row is 0.01 above the one before, an even slope. The checks that follow read the
        // same pixel under different sun directions.
        app.Fill(0, i => i / 512 * 0.01f);
        app.Do("0x06|512", "0x03|512", "0x23|0");
        Near(0.169f, Pixel(100, 100).r);
        app.Do("0x23|1", "0x18|45|90");
        Near(1f, Pixel(100, 100).r);
        app.Do("0x18|45|270");
        Near(0.2f, Pixel(100, 100).r);
        app.Do("0x23|Basic");
        Assert.Null(Data.terrainLayers[0].diffuseTexture);
    }

    [Fact]
    public void CamerasSwitch()
    {
        app.Do("0x12|2");
        Assert.True(vm.FirstCam.gameObject.activeSelf && vm.Sunlight.gameObject.activeSelf);
        Assert.False(vm.CAMERA.gameObject.activeSelf || vm.OrbitSun.gameObject.activeSelf);
        app.Do("0x12|1");
        Assert.True(vm.OrthoCam.gameObject.activeSelf);
        Assert.False(vm.FirstCam.gameObject.activeSelf);
        // The three fields of 0x30 show up as invertYAxis, useAltRotate and mouse button 1.
        app.Do("0x12|0", "0x30|1|1|1");
        Assert.True(vm.CAMERA.gameObject.activeSelf);
        var cam = vm.CAMERA.GetComponent<StrategyCam>();
        Assert.True(cam.invertYAxis && cam.useAltRotate && cam.MouseButton == 1);
    }

    [Fact]
    public void SunMovesAndBrightens()
    {
        // The comma in 1,5 is read as the decimal separator, giving 1.5.
        app.Do("0x18|30|120", "0x19|1,5");
        var e = vm.Sunlight.transform.rotation.eulerAngles;
        Near(30f, e.x);
        Near(120f, e.y);
        Assert.Equal(1.5f, vm.OrbitSun.intensity);
        Near(0.9f, vm.FirstCam.GetComponent<AtmosphericScattering>().LightColorIntensity);
    }

    [Fact]
    public void ProgressBarsAndText()
    {
        app.Do("0x26|0.5", "0x27|0", "0x28|Eroding");
        Assert.True(vm.ProgressBar.activeSelf);
        Assert.Equal(0.5f, vm.ProgressBar.GetComponent<Slider>().value);
        Assert.False(vm.TotalProgressBar.activeSelf);
        Assert.Equal("Eroding", vm.ProgressText.GetComponent<Text>().text);
    }

    [Fact]
    public void ErosionStudioClickOnTerrainSendsHit()
    {
        app.Fill(1, i => 0.25f);
        // Heights of 0.25 times the size.y of 100 from 0x20 give the 25 in the expected hit. The
        // brush's cookie and angle come from 0x29.
        app.Do("0x20|100", "0x03|1024", "0x14|1", "0x29|Heavy|4|1|0|0");
        var brush = vm.BrushLight.GetComponent<Light>();
        Assert.Same(vm.CkHeavy, brush.cookie);
        Assert.Equal(20f, brush.spotAngle);
        // A press on the terrain sends the world point hit. After the switch with 0x12|1, the same
        // screen point hits a different z.
        Player.Line("mouse 0 down 512 384");
        Assert.Equal("hit-(50.0, 25.0, 25.0)", app.Next("hit-"));
        Player.Line("mouse 0 up 512 384");
        app.Do("0x12|1");
        Player.Line("mouse 0 down 512 384");
        Assert.Equal("hit-(50.0, 25.0, 50.0)", app.Next("hit-"));
        Player.Line("mouse 0 up 512 384");
        // Sets both back to 0 before the next test uses the shared scene.
        app.Do("0x14|0", "0x12|0");
    }

    [Fact]
    public void ScreenshotWritesPng()
    {
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ",1.png");
        app.Do("1x02|" + path);
        // The first four bytes are the PNG signature.
        Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(path).Take(4));
        File.Delete(path);
    }

    [Fact]
    public void ShapesSentBackLoadAsTheSameShapes()
    {
        app.Do("0x41|1");
        Player.Line("click ShapeManager AddShape");
        app.Send("0x44");
        // Substring(5) drops the five characters of 0x44|.
        var saved = app.Next("0x44|").Substring(5);
        // Loading the saved text adds its shapes beside the one already there, so the next answer
        // is the saved text twice.
        app.Send("0x43|" + saved, "0x44");
        Assert.Equal(saved + saved, app.Next("0x44|").Substring(5));
        app.Do("0x41|0");
    }
}
