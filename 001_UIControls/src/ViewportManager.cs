/*
 * Hosts a terrain viewport that another process drives over a PipeService connection. Start takes
 * a buffer name and port from the command line, opens four height and four colour
 * SharedArray<float> buffers under that name, and subscribes Pipe_OnRead. Each message is split on
 * "|", and its first field picks a command that is queued onto the Unity main thread. Heightfield,
 * mask and colour commands carry only a size or channel; the pixel data itself is read from the
 * shared buffer chosen by BufferIndex, which SetHeightfield and ResizeTerrain keep in step with
 * TerrainSize. Update sends key presses and brush hits back over the pipe, and ProcShader decides
 * whether slope or shadow textures are rebuilt from the last heights.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading.Tasks;
using SharedMemory;
using Viewport2.Assets.Scripts;
using Object = UnityEngine.Object;

#region using directives

using System.Security.Principal;
using UnityEngine;
using UnityEngine.UI;
#endregion

public class ViewportManager : MonoBehaviour

{
    /// <summary>
    /// Procedural texture mode set by SetMaterial: -1 means none, 0 is the slope map, 1 is the
    /// shadow map. Any other number reaches the default branch of AssignProceduralMaterial, which
    /// clears the layer texture.
    /// </summary>
    private int ProcShader = -1;
    /// <summary>
    /// Last texture made by SetProceduralTexture, kept so that it can be destroyed once a newer one
    /// replaces it on the terrain layer.
    /// </summary>
    private Texture2D procTexture;


    /// <summary>
    /// Base name of the shared-memory arrays. Start replaces it with a "guid:" argument, and the
    /// other seven buffer names are built from it by adding suffixes.
    /// </summary>
    private string BufferName = "GaeaTest";
    public bool IsVerbose = true;
    /// <summary>
    /// Vertical world size of the terrain. Every method that resets terrainData.size reuses it, so
    /// a height set by SetTerrainHeight survives later resizes and height updates.
    /// </summary>
    public float lastHeight = 100f;
    /// <summary>
    /// Copy of the last heightfield read by SetHeightfield. SetSunPosition and SetMaterial reuse it
    /// to rebuild the procedural texture without reading shared memory again.
    /// </summary>
    private float[] lastHeights = new float[0];
    /// <summary>
    /// World extent of the terrain along x and z, independent of the heightmap resolution.
    /// </summary>
    public float terrainObjectSize = 100f;
    /// <summary>
    /// Heightmap samples per side. The terrain's heightmapResolution is this plus one, and the
    /// generated textures are this many pixels square.
    /// </summary>
    public int TerrainSize = 512;

    public string iofile = "foo22";

    private bool _waterActive;
    private bool wasDown;
    private bool wasLUTCalculated;

    /// <summary>
    /// While true, Update raycasts the mouse onto the terrain, moves BrushLight and sends brush
    /// hits.
    /// </summary>
    public bool IsErosionStudioActive;

    /// <summary>
    /// Holds the erosion studio state while ToggleBusy suspends it, so the state can be restored
    /// when the busy phase ends.
    /// </summary>
    public bool WasErosionStudioActive;

    /// <summary>
    /// Camera picked by SwitchCamera. Update raycasts through it and falls back to CAMERA while
    /// this is still null.
    /// </summary>
    private Camera ActiveCamera;

    #region Parts

    public Camera CAMERA;
    public Camera FirstCam;

    public Camera OrthoCam;
    public GameObject BrushLight;
    public GameObject GameCams;
    public GameObject ProgressBar;
    public GameObject ProgressText;
    public GameObject ShapeMan;
    public GameObject TERRAIN;
    public GameObject TotalProgressBar;
    public GameObject VECTOR;
    public GameObject Water;
    public GameObject[] Canvases;
    /// <summary>
    /// Objects whose Button and Toggle colours SetAccent tints.
    /// </summary>
    public GameObject[] Colorables;
    public Light Sunlight;
    public Light OrbitSun;
    public string LastMat;

    #endregion Parts

    #region cursors

    public Texture2D BusyCursor;
    /// <summary>
    /// The Ck textures are light cookies that SetBrush puts on BrushLight according to the brush
    /// name.
    /// </summary>
    public Texture2D CkHeavy;
    public Texture2D CkRocksLarge;
    public Texture2D CkRocksSmall;
    public Texture2D CkSedimentary;
    public Texture2D CkStandard;
    public Texture2D CkWide;

    public Texture2D PrecisionCursor;
    /// <summary>
    /// Created in Start. Replies, Log messages, key presses and brush hits are all sent through it.
    /// </summary>
    private PipeService pipe;

    /// <summary>
    /// Animator on BrushLight that plays "BrushHit" on a click and while the busy state suspends
    /// the studio.
    /// </summary>
    private Animator anim;
    private Vector3 lastPos;
    private bool getDown;

    #endregion Parts

    #region InputData

    #region MouseToInvert

    /// <summary>
    /// When true, a left click made while either Alt key is held sends no brush hit. This mirrors
    /// StrategyCam.useAltRotate.
    /// </summary>
    private bool useAlt;

    #endregion MouseToInvert

    #region Vector

    #endregion Vector

    #region Launch

    private bool Uncalc;

    #endregion Launch

    #region General

    /// <summary>
    /// Height buffers, indexed by BufferIndex: 0 is the base name, used for 512 and any unlisted
    /// size, then 1 for 1024, 2 for 2048 and 3 for 4096. colorBuffer follows the same order with a
    /// "c" suffix and holds three floats per pixel.
    /// </summary>
    private SharedArray<float>[] buffer;
    private SharedArray<float>[] colorBuffer;
    private int BufferIndex;

    #endregion General

    #region SkyController

    #endregion

    #region Cursor

    private Cursor lastCursor;

    #endregion Cursor

    #region TerrainSizing

    /// <summary>
    /// Reusable textures, allocated once in Start and handed out by GetTexture. SetMask and
    /// SetColor therefore overwrite the same instance on every call instead of allocating a new
    /// one.
    /// </summary>
    private Texture2D r512;

    private Texture2D r1024;

    private Texture2D r2048;

    private Texture2D r4096;

    /// <summary>
    /// Set by SetMask and SetColor after they put a texture on the terrain layer. SetHeightfield
    /// then calls UnSetMask so that new heights are not shown under an old mask.
    /// </summary>
    private bool wasMask;

    #endregion TerrainSizing

    #region Responses

    #endregion Responses

    #region NonSettables

    #endregion NonSettables

    #region colors

    #endregion colors

    #endregion InputData

    #region PipeHandling

    /// <summary>
    /// The message format is a command code followed by "|"-separated fields, with empty fields
    /// dropped. The switch runs inside a delegate passed to UnityMainThreadDispatcher, so the Unity
    /// objects are touched from the main thread.
    /// </summary>
    private void Pipe_OnRead(string text)
    {
        var raw = text.Split(new[] {"|"}, StringSplitOptions.RemoveEmptyEntries);
        // Commas become dots in every field so that values like "0,5" parse as 0.5 under
        // InvariantCulture. Screenshot messages (1x02) are left alone because their field is a
        // file path.
        if (raw.Length > 0 && raw[0] != "1x02")
            raw = raw.Select(r => r.Replace(",", ".")).ToArray();
        if (IsVerbose)
        {
            // Progress, heightfield and colour messages are left out of verbose logging. Log
            // echoes the text back over the pipe as "0x00|text".
            if (raw[0] != "0x26" && raw[0] != "0x28" && raw[0] != "0x27" && raw[0] != "0x03" && raw[0] != "0x04")
            {
                Log(text);
                Debug.Log(text);
            }
        }
        // The try covers only the Enqueue call. An exception thrown inside the delegate happens
        // later, when the dispatcher runs it, and is not caught here.
        try
        {
            UnityMainThreadDispatcher.Instance().Enqueue(delegate
            {
                switch (raw[0])
                {
                    // 0x01 is answered straight away with 0x02.
                    case "0x01":
                        pipe.Send("0x02");
                        break;
                    case "0x03":
                        SetHeightfield(raw[1]);
                        break;
                    case "0x04":
                        SetColor(raw[1]);
                        break;
                    case "0x40":
                        SetMask(raw[1]);
                        break;
                    case "0x12":
                        SwitchCamera(Convert.ToInt32(raw[1]));
                        break;
                    case "0x05":
                        CleanExit();
                        break;
                    case "0x06":
                        ResizeTerrain(Convert.ToInt32(raw[1]));
                        break;
                    case "0x08":
                        ToggleWater(raw[1] == "1");
                        break;
                    case "0x10":
                        ToggleSkybox(raw[1] == "1");
                        break;
                    case "0x30":
                        SetMouseYInvert(raw[1] == "1");
                        SetUseAlt(raw[2] == "1");
                        SetMouseKey(raw[3] == "1");
                        break;
                    case "0x07":
                        ResizeCanvas(raw[1]);
                        break;
                    case "0x11":
                        ToggleContours(raw[1] == "1");
                        break;
                    case "0x41":
                        SetVectorScene(raw[1]);
                        break;
                    case "0x43":
                        // Vector data takes everything after the first "|" from the original text,
                        // not raw[1]. The payload therefore keeps any "|" or commas it contains,
                        // since the comma replacement only touched raw.
                        LoadVector(text.Substring(text.IndexOf('|') + 1));
                        break;
                    case "0x44":
                        SaveVector();
                        break;
                    case "0x13":
                        ToggleBusy(raw[1] == "1");
                        break;
                    case "0x14":
                        ToggleErosionStudio(raw[1] == "1");
                        break;
                    case "0x16":
                        // Fields are the cell count, the step, and the ground and edge flags as
                        // "1"/"0".
                        SetContours(int.Parse(raw[1]), float.Parse(raw[2], CultureInfo.InvariantCulture),
                            raw[3] == "1", raw[4] == "1");
                        break;
                    case "0x17":
                        SetWaterLevel(float.Parse(raw[1], CultureInfo.InvariantCulture));
                        break;
                    case "0x18":
                        // The message sends altitude in raw[1] and azimuth in raw[2], while
                        // SetSunPosition takes azimuth first, so the indices are crossed here on
                        // purpose.
                        SetSunPosition(float.Parse(raw[2], CultureInfo.InvariantCulture),
                            float.Parse(raw[1], CultureInfo.InvariantCulture));
                        break;
                    case "0x19":
                        SetSunBrightness(float.Parse(raw[1], CultureInfo.InvariantCulture));
                        break;
                    case "0x21":
                        SetAmbientBrightness(float.Parse(raw[1], CultureInfo.InvariantCulture));
                        break;
                    case "0x20":
                        SetTerrainHeight(float.Parse(raw[1], CultureInfo.InvariantCulture));
                        break;
                    case "0x23":
                        SetMaterial(raw[1]);
                        break;
                    case "0x24":
                        SetOptimization(float.Parse(raw[1], CultureInfo.InvariantCulture));
                        break;
                    case "0x25":
                        SetQuality(int.Parse(raw[1]));
                        break;
                    case "0x26":
                        SetProgress(float.Parse(raw[1], CultureInfo.InvariantCulture));
                        break;
                    case "0x27":
                        SetTotalProgress(float.Parse(raw[1], CultureInfo.InvariantCulture));
                        break;
                    case "0x28":
                        SetProgressText(raw[1]);
                        break;
                    case "0x29":
                        SetBrush(raw);
                        break;
                    case "0x15":
                        SetAccent(new Color(float.Parse(raw[1], CultureInfo.InvariantCulture),
                            float.Parse(raw[2], CultureInfo.InvariantCulture),
                            float.Parse(raw[3], CultureInfo.InvariantCulture)));
                        break;
                    case "0x22":
                        SetDeepSky(raw);
                        break;
                    case "1x02":
                        // raw[1] here is the file path exactly as received, because 1x02 skipped
                        // the comma replacement.
                        TakeScreenshot(raw[1]);
                        break;
                    case "2x01":
                        SetCamera();
                        break;
                    case "2x02":
                        SendCamera();
                        break;
                }
            });
        }
        catch (Exception ex)
        {
            Log("uex|" + ex.Message + ex.StackTrace);
        }
    }

    #endregion PipeHandling

    #region SceneLoading

    private void SendCamera()
    {
    }

    private void SetCamera()
    {
    }

    /// <summary>
    ///     Capture the current view to the given file
    /// </summary>
    /// <param name="path">File path of the screenshot</param>
    private void TakeScreenshot(string path)
    {
        // ScreenCapture writes the file after the current frame has rendered, not during this
        // call.
        ScreenCapture.CaptureScreenshot(path);
    }

    #endregion SceneLoading

    #region Vectors

    /// <summary>
    ///     This will set the work environment to Vector Mode or Back to Standard Mode
    /// </summary>
    /// <param name="raw">1 == true, 0 == false</param>
    public void SetVectorScene(string raw)
    {
        // Vector mode and the game cameras are mutually exclusive. Any value other than "1"
        // returns to standard mode.
        GameCams.SetActive(raw != "1");
        VECTOR.SetActive(raw == "1");
    }

    /// <summary>
    ///     Load all the data for the Vectors into the Vector GameObject
    /// </summary>
    /// <param name="raw">Each vector is serialized into a string seperated by [[[___]]]</param>
    public void LoadVector(string raw)
    {
        // Each shape is first created at the screen centre on the near clip plane with z zeroed,
        // then overwritten from its JSON, rebuilt and selected, so the last shape ends up
        // selected. The size passed to AddShape is the world x distance between the centre and the
        // point a third across; on a 1920x1080 screen that is between pixel x 960 and 640.
        var shapes = raw.Split(new[] {"[[[___]]]"}, StringSplitOptions.RemoveEmptyEntries);
        var shapeman = ShapeMan.GetComponent<ShapeManager>();
        foreach (var shape in shapes)
        {
            //get Origin
            var point = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2.0f,
                Screen.height / 2.0f,
                Camera.main.nearClipPlane));
            var pointx = Camera.main.ScreenToWorldPoint(new Vector3((Screen.width / 3f) * 1.0f,
                (Screen.height / 3f) * 1.0f,
                Camera.main.nearClipPlane));
            var top = pointx.x - point.x;
            point.z = 0;
            var ent = shapeman.AddShape(point, top);
            var serializer = new PS2DSerializer();
            serializer.FromJson(ent, shape);
            ent.UpdateMesh();
            shapeman.SelectShape(ent);
        }
    }

    /// <summary>
    ///     Serialize all the Vectors for the Scene to a String and send it over the pipe
    /// </summary>
    public void SaveVector()
    {
        // The true argument includes inactive shapes. Each shape is prefixed with the separator,
        // so the string starts with one; LoadVector's RemoveEmptyEntries drops the empty leading
        // piece. With no shapes the message is just "0x44|".
        var objs = VECTOR.GetComponentsInChildren(typeof(ProtoShape2D), true);
        var val = "";
        var serializer = new PS2DSerializer();
        foreach (ProtoShape2D obj in objs)
        {
            val = val + "[[[___]]]" + serializer.ToJson(obj);
        }
        pipe.Send("0x44" + "|" + val);
    }

    #endregion Vectors

    #region Application

    #region Window

    #endregion Window

    public void ToggleApplication(bool b)
    {
    }

    public void SetTerrainHeight(float height)
    {
        // The value is stored first so that later SetTerrainHeights and ResizeTerrain calls keep
        // this height.
        lastHeight = height;
        Terrain.activeTerrain.terrainData.size = new Vector3(terrainObjectSize, lastHeight, terrainObjectSize);
        Terrain.activeTerrain.Flush();
    }

    #endregion Application

    #region Camera

    public void SetMouseYInvert(bool invert)
    {
        // These settings only reach the StrategyCam on CAMERA, not the ortho or first-person
        // cameras.
        CAMERA.GetComponent<StrategyCam>().invertYAxis = invert;
    }

    public void SetUseAlt(bool alt)
    {
        CAMERA.GetComponent<StrategyCam>().useAltRotate = alt;
        useAlt = alt;
    }

    public void SetMouseKey(bool right)
    {
        // Unity mouse button indices: 1 is the right button and 0 is the left.
        CAMERA.GetComponent<StrategyCam>().MouseButton = right ? 1 : 0;
    }

    #endregion Camera

    #region Launch

    #endregion Launch

    #region UI

    public void SetAccent(Color accent)
    {
        // Buttons get only normalColor, and Toggles get highlighted and pressed colours. An object
        // with both components gets both changes.
        foreach (var green in Colorables)
        {
            var button = green.GetComponent<Button>();
            if (button != null)
            {
                // ColorBlock is a struct, so it is read, changed and assigned back as a whole.
                var colours = button.colors;
                colours.normalColor = accent;
                button.colors = colours;
            }

            var checkbox = green.GetComponent<Toggle>();
            if (checkbox != null)
            {
                var colours = checkbox.colors;
                colours.highlightedColor = accent;
                colours.pressedColor = accent;
                checkbox.colors = colours;
            }
        }
    }

    public void ResizeCanvas(string raw)
    {
    }

    #endregion UI

    #region Quality

    // quality levels
    public void SetQuality(int quality)
    {
        Debug.Log("Quality: " + quality);
        QualitySettings.SetQualityLevel(quality);
    }

    public void SetOptimization(float amount)
    {
        // A higher pixel error lets the terrain use a coarser mesh.
        Terrain.activeTerrain.heightmapPixelError = amount;
    }

    #endregion Quality

    #region Sky

    public void SetAmbientBrightness(float brightness)
    {
        // Ambient brightness also drives the AtmosphericScattering on FirstCam, so both paths stay
        // matched.
        RenderSettings.ambientIntensity = brightness;
        FirstCam.GetComponent<AtmosphericScattering>().AmbientColorIntensity = brightness;
    }

    private void SetSunBrightness(float brightness)
    {
        OrbitSun.intensity = brightness;
        // Scattering gets 60% of the sun intensity; for example, 2 gives 1.2.
        FirstCam.GetComponent<AtmosphericScattering>().LightColorIntensity = brightness * 0.6f;
    }

    public void SetSunPosition(float azimuth, float altitude)
    {
        // Both suns get the same rotation, so switching cameras keeps the light direction. The
        // shadow map reads Sunlight's yaw, so when ProcShader is 1 it is rebuilt from lastHeights.
        Sunlight.transform.localEulerAngles = new Vector3(altitude, azimuth, 0f);
        OrbitSun.transform.localEulerAngles = new Vector3(altitude, azimuth, 0f);
        if (ProcShader == 1) AssignProceduralMaterial(lastHeights);
    }

    #endregion Misc

    #region Application

    #region Erosion Studio

    private void ToggleErosionStudio(bool b)
    {
        IsErosionStudioActive = b;
        if (b)
        {
            // The hotspot is the middle of the precision cursor, so the pointer's centre marks the
            // point the brush hits.
            Cursor.SetCursor(PrecisionCursor, new Vector2(PrecisionCursor.width / 2f, PrecisionCursor.height / 2f),
                CursorMode.Auto);
        }
        else
        {
            Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
        }
        BrushLight.SetActive(b);
    }

    #endregion Erosion Studio

    #region Water

    public void SetWaterLevel(float level)
    {
        Water.transform.position = new Vector3(0f, level, 0f);
    }

    #endregion Water

    #region Misc

    /// <summary>
    /// While busy, an active studio is suspended so that Update stops tracking the brush, and
    /// WasErosionStudioActive remembers this. When the busy phase ends, the precision cursor and
    /// the studio flag come back; otherwise the default cursor returns.
    /// </summary>
    private void ToggleBusy(bool busy)
    {
        if (busy)
        {
            Cursor.SetCursor(BusyCursor, Vector2.zero, CursorMode.Auto);
            if (IsErosionStudioActive)
            {
                WasErosionStudioActive = true;
                IsErosionStudioActive = false;
                anim.Play("BrushHit");
            }
        }
        else
        {
            if (WasErosionStudioActive)
            {
                Cursor.SetCursor(PrecisionCursor, new Vector2(PrecisionCursor.width / 2f, PrecisionCursor.height / 2f),
                    CursorMode.Auto);
                WasErosionStudioActive = false;
                IsErosionStudioActive = true;
                anim.StopPlayback();
            }
            else
            {
                Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
            }
        }
    }

    public void ToggleWater(bool b)
    {
        _waterActive = b;
        Water.SetActive(b);
        // The far plane is 5000 when water is shown and CAMERA is active, and 800 otherwise.
        if (b && CAMERA.gameObject.activeSelf)
            CAMERA.farClipPlane = 5000f;
        else
            CAMERA.farClipPlane = 800f;
    }

    public void ToggleSkybox(bool b)
    {
        // Both the orbit camera and the ortho camera follow the same skybox setting.
        CAMERA.clearFlags = b ? CameraClearFlags.Skybox : CameraClearFlags.SolidColor;
        OrthoCam.clearFlags = b ? CameraClearFlags.Skybox : CameraClearFlags.SolidColor;
    }

    #endregion Misc

    #endregion Application

    #region Cameras

    /// <summary>
    /// All three cameras are switched off, fog is disabled and the cursor is unlocked before one
    /// camera is chosen: 0 is the orbit CAMERA, 1 is OrthoCam, and 2 is FirstCam with Sunlight and
    /// the scatter skybox. Any other value leaves all cameras off and ActiveCamera unchanged.
    /// </summary>
    public void SwitchCamera(int i)
    {
        OrthoCam.gameObject.SetActive(false);
        CAMERA.gameObject.SetActive(false);
        FirstCam.gameObject.SetActive(false);
        RenderSettings.fog = false;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        switch (i)
        {
            case 0:
                OrbitSun.gameObject.SetActive(true);
                Sunlight.gameObject.SetActive(false);
                CAMERA.gameObject.SetActive(true);
                ActiveCamera = CAMERA;
                RenderSettings.skybox = (Material) Resources.Load("Skyboxes/GradientSky");
                // CAMERA was just activated, so in this case only the water state decides the far
                // plane.
                if (Water.activeSelf && CAMERA.gameObject.activeSelf)
                    CAMERA.farClipPlane = 5000f;
                else
                    CAMERA.farClipPlane = 800f;
                break;
            case 2:
                OrbitSun.gameObject.SetActive(false);
                Sunlight.gameObject.SetActive(true);
                RenderSettings.skybox = (Material) Resources.Load("Skyboxes/ScatterSkyBox");
                FirstCam.gameObject.SetActive(true);
                ActiveCamera = FirstCam;
                break;
            case 1:
                RenderSettings.skybox = (Material) Resources.Load("Skyboxes/GradientSky");
                OrbitSun.gameObject.SetActive(true);
                Sunlight.gameObject.SetActive(false);
                ActiveCamera = OrthoCam;
                OrthoCam.gameObject.SetActive(true);
                break;
        }
    }

    #endregion Cameras

    #region cleaning

    // cleanup everything
    private static void CleanExit()
    {
        // Quitting raises Application.quitting, which Start linked to ReleaseBuffers.
        Application.Quit();
    }

    #endregion cleaning

    #region Progress

    private void SetTotalProgress(float progress)
    {
        // The bar is hidden at exactly 0 and shown for any other value. Its value is set even
        // while it is hidden.
        TotalProgressBar.SetActive(!(progress == 0));
        TotalProgressBar.GetComponent<Slider>().value = progress;
    }

    private void SetProgress(float progress)
    {
        ProgressBar.SetActive(!(progress == 0));
        ProgressBar.GetComponent<Slider>().value = progress;
    }

    private void SetProgressText(string text)
    {
        ProgressText.GetComponent<Text>().text = text;
    }

    #endregion Progress

    #region Heightmap

    /// <summary>
    /// channel is the sample count per side. It picks the buffer (1024 to 1, 2048 to 2, 4096 to 3,
    /// anything else to 0), then the heights go to the terrain, which is resized if needed. After
    /// that the mask is cleared and the procedural texture is rebuilt. A failure is reported over
    /// the pipe as "ex|channel|message".
    /// </summary>
    private void SetHeightfield(string channel)
    {
        try
        {
            var size = int.Parse(channel);
            switch (size)
            {
                case 1024:
                    BufferIndex = 1;
                    break;
                case 2048:
                    BufferIndex = 2;
                    break;
                case 4096:
                    BufferIndex = 3;
                    break;
                default:
                    BufferIndex = 0;
                    break;
            }
            // ToArray takes a managed copy of the shared memory, and that copy is what lastHeights
            // keeps.
            var f = buffer[BufferIndex].ToArray();

            SetTerrainHeights(f, size);
            lastHeights = f;
            if (wasMask)
            {
                UnSetMask(LastMat);
            }

            if (ProcShader != -1)
            {
                AssignProceduralMaterial(f);
    
            }
        }
        catch (Exception ex)
        {
            Log("ex|" + channel + "|" + ex.Message);
        }
    }

    #endregion Heightmap

    #region Terrain

    /// <summary>
    /// f is read in rows of TerrainSize values with x as the outer index, and rows are mirrored
    /// into arr[TerrainSize - x, y]. For TerrainSize 512, x=1 goes to row 511 and x=511 to row 1.
    /// Samples with x or y equal to 0 are skipped, because x=0 would index row 512; row 0 and
    /// column 0 stay 0. counter still advances for skipped samples, so indices stay aligned.
    /// </summary>
    private void SetTerrainHeights(float[] f, int arrsize)
    {
        // if terrain size changed, update terrain size and continue
        if (TerrainSize != arrsize)
        {
            // ResizeTerrain changes TerrainSize before arr is sized from it, and also moves
            // BufferIndex.
            ResizeTerrain(arrsize);
        }
        var arr = new float[TerrainSize, TerrainSize];
        var counter = 0;
        for (var x = 0; x < TerrainSize; x++)
        {
            for (var y = 0; y < TerrainSize; y++)
            {
                if (y != 0 && x != 0)
                {
                    // Unity heights are normalised, so each sample is clamped to [0,1].
                    arr[TerrainSize - x, y] = Mathf.Max(0, Mathf.Min(1, f[counter]));
                }
                counter++;
            }
        }

        Terrain.activeTerrain.terrainData.size = new Vector3(terrainObjectSize, lastHeight, terrainObjectSize);
        // SetHeightsDelayLOD defers the LOD rebuild, and ApplyDelayedHeightmapModification must
        // follow it to finish the update.
        Terrain.activeTerrain.terrainData.SetHeightsDelayLOD(0, 0, arr);
        Terrain.activeTerrain.ApplyDelayedHeightmapModification();
        Terrain.activeTerrain.Flush();
    }
    #endregion Terrain

    #region Materials

    /// <summary>
    ///     Apply a procedural material to the Terrain
    /// </summary>
    /// <param name="f">The heights array</param>
    private void AssignProceduralMaterial(float[] f)
    {
        // Slope and shadow maps both use the legacy diffuse material so that the layer's diffuse
        // texture is shown directly.
        switch (ProcShader)
        {
            case 0:
                Terrain.activeTerrain.materialType = Terrain.MaterialType.BuiltInLegacyDiffuse;
                SetProceduralTexture(GetSlopeMap(f));
                break;
            case 1:
                Terrain.activeTerrain.materialType = Terrain.MaterialType.BuiltInLegacyDiffuse;
                SetProceduralTexture(GetShadowMap(f,
                    (int) Sunlight.transform.rotation.eulerAngles.y));
                break;
            default:
                UnSetMask(LastMat);
                break;
        }
    }

    /// <summary>
    /// The new texture is assigned before the old one is destroyed, so the layer never points at a
    /// destroyed texture. Textures from GetTexture are never stored in procTexture and so are never
    /// destroyed here.
    /// </summary>
    private void SetProceduralTexture(Texture2D tex)
    {
        Terrain.activeTerrain.terrainData.terrainLayers[0].diffuseTexture = tex;
        if (procTexture != null) Destroy(procTexture);
        procTexture = tex;
    }

    #endregion Materials

    #region terrainmaps

    /// <summary>
    ///     Return a Texture for the given scale, if a custom scale create a new texture
    /// </summary>
    /// <param name="scale">size of the required texture</param>
    /// <returns></returns>
    private Texture2D GetTexture(int scale)
    {
        // Sizes without a dedicated texture fall back to the 512 texture.
        switch (scale)
        {
            case 512:
                return r512;

            case 1024:
                return r1024;

            case 2048:
                return r2048;

            case 4096:
                return r4096;

            default:
                return r512;
        }
    }

    private void SetMask(string channel)
    {
        try
        {
            // The mask comes from the height buffer at the current BufferIndex, not from
            // colorBuffer, and is drawn in grey with rows mirrored the same way SetTerrainHeights
            // mirrors them.
            var f = buffer[BufferIndex].ToArray();

            // cant store with one pass so store and apply
            var t = GetTexture(TerrainSize);
            var counter = 0;
            for (var x = 0; x < TerrainSize; x++)
            {
                for (var i = 0; i < TerrainSize; i++)
                {
                    t.SetPixel(i, TerrainSize - x, new Color(f[counter], f[counter], f[counter]));
                    counter++;
                }
            }
            // apply change
            t.Apply();
            Terrain.activeTerrain.materialType = Terrain.MaterialType.BuiltInLegacyDiffuse;
            Terrain.activeTerrain.terrainData.terrainLayers[0].diffuseTexture = t;
            wasMask = true;
        }
        catch (Exception ex)
        {
            Debug.Log(ex.Message);
            Debug.Log(ex.StackTrace);
            Log("ex|" + channel + "|" + ex.Message);
        }
    }

    /// <summary>
    /// Curvature texture: derivatives use a 3x3 neighbourhood clamped at the edges, with grid
    /// spacing 1/(size-1). Average gives a value in [0,1], and the branches below map it to
    /// brightness. Flat ground has a zero gradient, so both curvatures become 0, each maps to 0.5,
    /// the average is 0.5, and the pixel is 1-0.5 = 0.5.
    /// </summary>
    private Texture2D GetCurveMap(float[] heights)
    {
        var w = TerrainSize;
        var h = TerrainSize;
        var curveArray = new float[h, w];
        var ux = 1f / (w - 1);
        var uy = 1f / (h - 1);
        // Each iteration writes only its own cell of curveArray, so the nested Parallel.For needs
        // no locking. Texture pixels are set afterwards in a plain loop.
        Parallel.For(0, h, delegate(int y)
        {
            Parallel.For(0, w, delegate(int x)
            {
                var xp1 = x == w - 1 ? x : x + 1;
                var xm1 = x == 0 ? x : x - 1;
                var yp1 = y == h - 1 ? y : y + 1;
                var ym1 = y == 0 ? y : y - 1;

                // z5 is the center point
                var z5 = heights[x + y * w] * 1f;
                var z4 = heights[xm1 + y * w] * 1f;
                var z6 = heights[xp1 + y * w] * 1f;
                var z2 = heights[x + ym1 * w] * 1f;
                var z8 = heights[x + yp1 * w] * 1f;
                var z1 = heights[xm1 + ym1 * w] * 1f;
                var z7 = heights[xm1 + yp1 * w] * 1f;
                var z3 = heights[xp1 + ym1 * w] * 1f;
                var z9 = heights[xp1 + yp1 * w] * 1f;

                var dz_dx = (z6 - z4) / (2f * ux);
                var dz_dy = (z8 - z2) / (2f * uy);
                var d2z_dx2 = (z6 - 2 * z5 + z4) / (ux * ux);
                var d2z_dy2 = (z8 - 2 * z5 + z2) / (uy * uy);
                var d2z_dxdy = (z9 - z3 - z7 + z1) / (4f * ux * uy);

                var curve = 0f;
                curve = Average(dz_dx, dz_dy, d2z_dx2, d2z_dy2, d2z_dxdy);

                // This is a test for curve being exactly 0, which maps to white.
                if (curve >= 0f && curve <= 0f)
                {
                    curveArray[x, y] = 1;
                }

                if (curve > 0f && curve < 1f)
                {
                    curveArray[x, y] = 1 - (curve - 0f) / (1f);
                }

                if (curve < 0f && curve > -1f)
                {
                    curveArray[x, y] = (curve - -1f) / (1f);
                }
            });
        });
        //  generate texture
        var tex = new Texture2D(w, h, TextureFormat.ARGB32, false);
        for (var y = 0; y < h; y++)
        {
            for (var i = 0; i < w; i++)
            {
                var f = curveArray[i, y];
                tex.SetPixel(i, TerrainSize - y, new Color(f, f, f));
            }
        }
        // apply change
        tex.Apply();
        return tex;
    }


    /// <summary>
    /// Horizontal curvature is divided by the squared gradient. A zero gradient gives NaN or
    /// infinity, which becomes 0. The clamp to ±10000 and the division by m_limit bring the value
    /// to [-1,1], and the last step maps it to [0,1]; for example, 5000 gives 0.5 and then 0.75.
    /// </summary>
    private static float Horizontal(float dx, float dy, float dxx, float dyy, float dxy)
    {
        var curvature = -2.0f * (dy * dy * dxx + dx * dx * dyy - dx * dy * dxy);
        curvature = curvature / (dx * dx + dy * dy);
        if (float.IsInfinity(curvature) || float.IsNaN(curvature))
            curvature = 0f;

        if (curvature < -10000.0f)
            curvature = -10000.0f;

        if (curvature > m_limit)
            curvature = m_limit;

        curvature /= m_limit;

        curvature = curvature * 0.5f + 0.5f;

        return curvature;
    }

    /// <summary>
    /// Profile curvature goes through the same zero-gradient guard, clamp and [0,1] mapping as
    /// Horizontal.
    /// </summary>
    private static float Vertical(float dx, float dy, float dxx, float dyy, float dxy)
    {
        var profile = -2.0f * (dx * dx * dxx + dy * dy * dyy + dxy * dx * dy);
        profile = profile / (dx * dx + dy * dy);
        if (float.IsInfinity(profile) || float.IsNaN(profile))
            profile = 0f;

        if (profile < -10000.0f)
            profile = -10000.0f;

        if (profile > m_limit)
            profile = m_limit;

        profile /= m_limit;

        profile = profile * 0.5f + 0.5f;

        return profile;
    }

    /// <summary>
    /// Plain mean of the two curvatures, each already in [0,1].
    /// </summary>
    private float Average(float dx, float dy, float dxx, float dyy, float dxy)
    {
        var horizontal = Horizontal(dx, dy, dxx, dyy, dxy);
        var vertical = Vertical(dx, dy, dxx, dyy, dxy);
        return (horizontal + vertical) * 0.5f;
    }

    #region mapGenerators

    /// <summary>
    /// Slope texture: the central-difference gradient uses unit-square spacing, and s/sqrt(1+s*s)
    /// turns the slope into a value in [0,1). Values up to 0.15 are white and brightness falls
    /// linearly above that. For TerrainSize 512, a height step of 0.01 between neighbours gives
    /// dz_dx = 0.01/(2/511) ≈ 2.56.
    /// </summary>
    private Texture2D GetSlopeMap(float[] heights)
    {
        var w = TerrainSize;
        var h = TerrainSize;
        var tex = new Texture2D(w, h, TextureFormat.ARGB32, false);
        var slopeArray = new float[h, w];
        var ux = 1f / (w - 1);
        var uy = 1f / (h - 1);
        var min = 0f;
        var max = 0.15f;
        var falloff = 1f;
        var falloffMax = max + falloff;
        var falloffMin = min - falloff;
        var minFactor = min - falloffMin;
        var maxFactor = falloffMax - max;

        Parallel.For(0, h, delegate(int y)
        {
            Parallel.For(0, w, delegate(int x)
            {
                var xp1 = x == w - 1 ? x : x + 1;
                var xm1 = x == 0 ? x : x - 1;
                var yp1 = y == h - 1 ? y : y + 1;
                var ym1 = y == 0 ? y : y - 1;

                var z4 = heights[xm1 + y * w] * 1f;
                var z6 = heights[xp1 + y * w] * 1f;
                var z2 = heights[x + ym1 * w] * 1f;
                var z8 = heights[x + yp1 * w] * 1f;

                var dz_dx = (z6 - z4) / (2f * ux);
                var dz_dy = (z8 - z2) / (2f * uy);

                // Example: a gradient of 1 gives a phongSlope of about 0.707, so the pixel is
                // 1-(0.707-0.15)/1 ≈ 0.44.
                var slope = (float) Math.Sqrt(dz_dx * dz_dx + dz_dy * dz_dy);

                var phongSlope = (float) (slope / Math.Sqrt(1 + slope * slope));

                if (phongSlope >= min && phongSlope <= max)
                    slopeArray[x, y] = 1;

                if (falloff > 0)
                {
                    if (phongSlope > max && phongSlope < falloffMax)
                        slopeArray[x, y] = 1 - (phongSlope - max) / (maxFactor);

                    if (phongSlope < min && phongSlope > falloffMin)
                        slopeArray[x, y] = (phongSlope - falloffMin) / (minFactor);
                }
            });
        });
        //generate texture
        for (var y = 0; y < h; y++)
        {
            for (var x = 0; x < w; x++)
            {
                var f = slopeArray[x, y];
                tex.SetPixel(x, TerrainSize - y, new Color(f, f, f));
            }
        }
        // apply change
        tex.Apply();
        return tex;
    }

    /// <summary>
    /// Hillshade texture: the aspect of each cell's gradient is shifted by angle, the Sunlight yaw
    /// in whole degrees. Its sine is mapped to [0,1] and then to brightness, so values up to 0.2
    /// are white and 1 gives 0.2. Unlike the other maps it runs in a single thread.
    /// </summary>
    private Texture2D GetShadowMap(float[] heights, int angle, int altitude = 0)
    {
        var w = TerrainSize;
        var h = TerrainSize;
        var tex = new Texture2D(w, h, TextureFormat.ARGB32, false);
        var ux = 1f / (w - 1);
        var uy = 1f / (h - 1);

        for (var y = 0; y < h; ++y)
        {
            for (var x = 0; x < w; ++x)
            {
                var xp1 = x == w - 1 ? x : x + 1;
                var xm1 = x == 0 ? x : x - 1;
                var yp1 = y == h - 1 ? y : y + 1;
                var ym1 = y == 0 ? y : y - 1;

                var z4 = heights[xm1 + y * w];
                var z6 = heights[xp1 + y * w];
                var z2 = heights[x + ym1 * w];
                var z8 = heights[x + yp1 * w];

                var dz_dx = (z6 - z4) / (2f * ux);
                var dz_dy = (z8 - z2) / (2f * uy);

                var l = Mathf.Sqrt(dz_dx * dz_dx + dz_dy * dz_dy);


                // With a zero gradient, l is 0 and the division gives NaN; the next line then sets
                // degree to 0.
                var degree = Mathf.Acos(-dz_dy / l) * Mathf.Rad2Deg;

                if (float.IsInfinity(degree) || float.IsNaN(degree)) degree = 0f;
                // For dz_dx > 0 this is 360 - degree + angle, for dz_dx < 0 it is degree + angle,
                // and flat cells get 180 + angle. With angle 0, a flat cell gives sin 180° ≈ 0,
                // which maps to 0.5 and a brightness of 0.7.
                var aspect = 180 * (1 + Sign(dz_dx)) - Sign(dz_dx) * degree + angle;

                aspect = Mathf.Sin(aspect * Mathf.Deg2Rad);

                var curveArray = aspect;
                curveArray = curveArray * 0.5f + 0.5f;

                //illumination = hillshade

                float slope;
                if (curveArray >= 0f && curveArray <= 0.2f) slope = 1;
                else if (curveArray > 0.2f && curveArray < 1.2f)
                    slope = 1 - (curveArray - 0.2f) / 1f;
                else if (curveArray < 0f && curveArray > -1f)
                    slope = (curveArray - -1f) / (1f);
                else
                    continue;
                tex.SetPixel(x, TerrainSize - y, new Color(slope, slope, slope));
            }
        }
        // apply change
        tex.Apply();
        return tex;
    }

    /// <summary>
    ///     Sign function used for shadow
    /// </summary>
    /// <param name="v">Float value to use for the calculation</param>
    /// <returns></returns>
    private static float Sign(float v)
    {
        if (v > 0)
            return 1;
        if (v < 0)
            return -1;
        return 0;
    }

    #endregion mapGenerators

    /// <summary>
    /// Colour buffers hold three floats (RGB) per pixel. counter moves by 3 for every pixel,
    /// including the skipped first row and column, so indices stay aligned. Rows are mirrored as in
    /// SetMask, and wasMask makes the next heightfield clear this texture.
    /// </summary>
    private void SetColor(string channel)
    {
        try
        {
            var f = colorBuffer[BufferIndex].ToArray();
            var t = GetTexture(TerrainSize);
            var counter = 0;
            for (var x = 0; x < TerrainSize; x++)
            {
                for (var i = 0; i < TerrainSize; i++)
                {
                    if (i != 0 && x != 0)
                    {
                        t.SetPixel(i, TerrainSize - x,
                            new Color(f[counter], f[counter + 1], f[counter + 2]));
                    }
                    counter += 3;
                }
            }
            Terrain.activeTerrain.materialType = Terrain.MaterialType.BuiltInLegacyDiffuse;
            t.Apply();
            Terrain.activeTerrain.terrainData.terrainLayers[0].diffuseTexture = t;
            wasMask = true;
            wasMask = true;
        }
        catch (Exception ex)
        {
            Debug.Log(ex.Message);
            Debug.Log(ex.StackTrace);
            Log("ex|" + channel + "|" + ex.Message);
        }
    }

    /// <summary>
    /// channel is ignored. This removes the layer texture and returns to the standard built-in
    /// material. It is reached from SetMaterial, from AssignProceduralMaterial's default branch,
    /// and after a heightfield when a mask was showing.
    /// </summary>
    private void UnSetMask(string channel)
    {
        Terrain.activeTerrain.terrainData.terrainLayers[0].diffuseTexture = null;
        Terrain.activeTerrain.materialType = Terrain.MaterialType.BuiltInStandard;
        wasMask = false;
    }

    private void SetContours(int cells, float step, bool ground, bool edge)
    {
    }

    private void ToggleContours(bool toggle)
    {
    }

    #endregion terrainmaps

    #region sky (Deep Sky)

    private void SetDeepSky(string[] raw)
    {
        // The scattering distance scale comes straight from raw[1].
        FirstCam.GetComponent<AtmosphericScattering>().DistanceScale =
            float.Parse(raw[1], CultureInfo.InvariantCulture);
    }

    #endregion

    #region helpers

    /// <summary>
    /// Unity heightmaps need a resolution of size plus one; for example, 1024 gives 1025 and
    /// BufferIndex 1. The buffer mapping must match the one in SetHeightfield, because SetMask and
    /// SetColor read from the buffer chosen here.
    /// </summary>
    private void ResizeTerrain(int newsize)
    {
        TerrainSize = newsize;
        Terrain.activeTerrain.terrainData.heightmapResolution = newsize + 1;
        Terrain.activeTerrain.terrainData.size = new Vector3(terrainObjectSize, lastHeight, terrainObjectSize);
        Terrain.activeTerrain.Flush();

        switch (newsize)
        {
            case 1024:
                BufferIndex = 1;
                break;
            case 2048:
                BufferIndex = 2;
                break;
            case 4096:
                BufferIndex = 3;
                break;
            default:
                BufferIndex = 0;
                break;
        }
    }

    #endregion helpers

    #region Brush

    private void SetBrush(string[] flat)
    {
        var light = BrushLight.GetComponent<Light>();
        // Unknown brush names keep the previous cookie.
        switch (flat[1])
        {
            case "Standard":
                light.cookie = CkStandard;
                break;
            case "Heavy":
                light.cookie = CkHeavy;
                break;
            case "Wide":
                light.cookie = CkWide;
                break;
            case "RocksSmall":
                light.cookie = CkRocksSmall;
                break;
            case "RocksLarge":
                light.cookie = CkRocksLarge;
                break;
            case "Sedimentary":
                light.cookie = CkSedimentary;
                break;
        }
        // The spot angle is five times the sent size, so 6 gives 30 degrees. flat[3] to flat[5]
        // are the RGB components of the light colour.
        light.spotAngle = 5f * float.Parse(flat[2], CultureInfo.InvariantCulture);
        light.color = new Color(float.Parse(flat[3], CultureInfo.InvariantCulture),
            float.Parse(flat[4], CultureInfo.InvariantCulture), float.Parse(flat[5], CultureInfo.InvariantCulture));
    }

    #endregion Brush

    #region Basic

    /// <summary>
    /// A numeric name selects a procedural mode and rebuilds it from lastHeights. Anything else,
    /// such as the default "Basic", turns procedural mode off and clears the layer texture.
    /// </summary>
    public void SetMaterial(string materialName = "Basic")
    {
        var numResult = -1;

        if (!int.TryParse(materialName, out numResult))
            numResult = -1;

        if (numResult == -1)
        {
            ProcShader = -1;
            UnSetMask(LastMat);
        }
        else
        {
            ProcShader = int.Parse(materialName);
            AssignProceduralMaterial(lastHeights);
        }
    }

    private void Log(string text)
    {
        // Log text travels back over the pipe with code 0x00 rather than to a local file.
        pipe.Send("0x00" + "|" + text);
    }

    #endregion Basic

    #region UnityOverrides

    // Use this for initialization
    private void Start()
    {
        // Parsing that gives no explicit culture, such as the int.Parse calls here, follows en-US
        // rules on threads that take this default.
        CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");

        // Links shared-memory cleanup to application exit, which CleanExit also triggers.
        Application.quitting += ReleaseBuffers;

        Screen.fullScreenMode = FullScreenMode.Windowed;

        var args = Environment
            .GetCommandLineArgs();
        // An argument of the form "guid:name" replaces BufferName. For "guid:abc" the buffers are
        // abc, abc-1, abc-2 and abc-4, plus the same names with "c" added for colour.
        if (args.Any(c => c.Contains("guid:")))
        {
            BufferName = args.First(c => c.Contains("guid:")).Replace("guid:", "");
        }

        // The array order must match BufferIndex: base, 1024, 2048, 4096.
        buffer = new[]
        {
            new SharedArray<float>(BufferName),
            new SharedArray<float>(BufferName + "-1"),
            new SharedArray<float>(BufferName + "-2"),
            new SharedArray<float>(BufferName + "-4")
        };

        colorBuffer = new[]
        {
            new SharedArray<float>(BufferName + "-c"),
            new SharedArray<float>(BufferName + "-1c"),
            new SharedArray<float>(BufferName + "-2c"),
            new SharedArray<float>(BufferName + "-4c")
        };


        // Without a "port:" argument, 3363 is used. If the argument doesn't parse, TryParse leaves
        // port at 0.
        var port = 3363;
        if (args.Any(c => c.Contains("port:")))
            int.TryParse(args.First(c => c.Contains("port:")).Replace("port:", ""), out port);
        // --qsafe forces quality level 0; otherwise the current level is applied again.
        if (Environment.CommandLine.Contains("--qsafe"))
            SetQuality(0);
        else
            SetQuality(Convert.ToInt32(QualitySettings.GetQualityLevel()));


        pipe = new PipeService(port, 1024);
        // The handler is attached only after the buffers exist, since heightfield and colour
        // commands read them.
        pipe.OnRead += Pipe_OnRead;

        // One RGBA32 texture per supported size, without mipmaps, reused by GetTexture.
        r512 = new Texture2D(512, 512, TextureFormat.RGBA32, false, false);
        r1024 = new Texture2D(1024, 1024, TextureFormat.RGBA32, false, false);
        r2048 = new Texture2D(2048, 2048, TextureFormat.RGBA32, false, false);
        r4096 = new Texture2D(4096, 4096, TextureFormat.RGBA32, false, false);

        // The Animator is looked up once here; ToggleBusy and Update use it for the "BrushHit"
        // animation.
        anim = BrushLight.GetComponent<Animator>();
    }

    private void LateUpdate()
    {
    }

    // Update is called once per frame
    private void Update()
    {
        #region keypresses

        // Each listed key pressed this frame is sent as "1x01|key", so several keys in one frame
        // produce several messages.
        if (Input.anyKeyDown)
        {
            if (Input.GetKeyDown(KeyCode.F))
                pipe.Send("1x01" + "|" + "F");
            if (Input.GetKeyDown(KeyCode.B))
                pipe.Send("1x01" + "|" + "B");
            if (Input.GetKeyDown(KeyCode.N))
                pipe.Send("1x01" + "|" + "N");
            if (Input.GetKeyDown(KeyCode.O))
                pipe.Send("1x01" + "|" + "O");
            if (Input.GetKeyDown(KeyCode.S))
                pipe.Send("1x01" + "|" + "S");
            if (Input.GetKeyDown(KeyCode.Delete))
                pipe.Send("1x01" + "|" + "DEL");
            if (Input.GetKeyDown(KeyCode.Tab))
                pipe.Send("1x01" + "|" + "TAB");
            if (Input.GetKeyDown(KeyCode.F5))
                pipe.Send("1x01" + "|" + "F5");
            if (Input.GetKeyDown(KeyCode.F2))
                pipe.Send("1x01" + "|" + "F2");
            if (Input.GetKeyDown(KeyCode.F3))
                pipe.Send("1x01" + "|" + "F3");
            if (Input.GetKeyDown(KeyCode.F4))
                pipe.Send("1x01" + "|" + "F4");
            if (Input.GetKeyDown(KeyCode.F8))
                pipe.Send("1x01" + "|" + "F8");
            if (Input.GetKeyDown(KeyCode.Y))
                pipe.Send("1x01" + "|" + "Y");
            if (Input.GetKeyDown(KeyCode.Z))
                pipe.Send("1x01" + "|" + "Z");
            if (Input.GetKeyDown(KeyCode.Alpha1))
                pipe.Send("1x01" + "|" + "1");
            if (Input.GetKeyDown(KeyCode.Alpha2))
                pipe.Send("1x01" + "|" + "2");
            if (Input.GetKeyDown(KeyCode.Alpha3))
                pipe.Send("1x01" + "|" + "3");
            if (Input.GetKeyDown(KeyCode.Alpha4))
                pipe.Send("1x01" + "|" + "4");
            if (Input.GetKeyDown(KeyCode.Alpha5))
                pipe.Send("1x01" + "|" + "5");
            if (Input.GetKeyDown(KeyCode.Alpha6))
                pipe.Send("1x01" + "|" + "6");
            if (Input.GetKeyDown(KeyCode.Alpha7))
                pipe.Send("1x01" + "|" + "7");
            if (Input.GetKeyDown(KeyCode.Alpha8))
                pipe.Send("1x01" + "|" + "8");
            if (Input.GetKeyDown(KeyCode.Alpha9))
                pipe.Send("1x01" + "|" + "9");
        }

        #endregion keypresses

        if (IsErosionStudioActive)
        {
            // The ray is tested only against the terrain's collider, so other scene objects never
            // block the brush.
            var ray = (ActiveCamera != null ? ActiveCamera : CAMERA).ScreenPointToRay(Input.mousePosition);
            if (Terrain.activeTerrain.GetComponent<Collider>().Raycast(ray, out var hit, Mathf.Infinity))
            {
                Cursor.visible = false;
                // The brush light sits 5 units above the terrain's full height at the hit x and z,
                // so it shines down on the hit point.
                BrushLight.transform.position = new Vector3(hit.point.x,
                    Terrain.activeTerrain.terrainData.size.y + 5.0f,
                    hit.point.z);
                if (Input.GetMouseButtonDown(0) &&
                    (!useAlt || !(Input.GetKey(KeyCode.LeftAlt) || Input.GetKey(KeyCode.RightAlt))))
                {
                    // Restarting at time 0 replays the animation on every click. The hit point is
                    // sent in Vector3's default string form.
                    anim.Play("BrushHit", -1, 0f);
                    pipe.Send("hit-" + hit.point);
                }
            }
            else
            {
                Cursor.visible = true;
            }
        }
        else
        {
            Cursor.visible = true;
        }
    }

    /// <summary>
    /// Each shared array is closed and then disposed. The null-conditional calls skip any entries
    /// that are null.
    /// </summary>
    private void ReleaseBuffers()
    {
        foreach (var v in buffer)
        {
            v?.Close();
            v?.Dispose();
        }


        foreach (var v in colorBuffer)
        {
            v?.Close();
            v?.Dispose();
        }
    }

    #endregion UnityOverrides

    #region Const

    /// <summary>
    /// Bound for curvature clamping; dividing by it maps a curvature in ±10000 to ±1.
    /// </summary>
    private const float m_limit = 10000.0f;

    #endregion Const
}
