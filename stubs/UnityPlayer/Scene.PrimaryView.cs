// Stand-in for the "PrimaryView" scene file: the terrain viewport. The ViewportManager with every
// object and inspector field it reads (the cameras under GameCams, the suns, the brush light, water,
// the vector rig, progress bars and text, the colourable UI, blank placeholder cursors and cookies:
// the art is missing), the two skybox materials it loads, the active terrain (100×100×100, 513²
// samples, one layer, a collider) and the main-thread dispatcher.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static partial void BuildPrimaryView()
    {
        Make<UnityMainThreadDispatcher>("UnityMainThreadDispatcher");

        var terrain = Make<Terrain>("Terrain");
        terrain.terrainData = new TerrainData
        {
            heightmapResolution = 513,
            size = new Vector3(100f, 100f, 100f),
            terrainLayers = new[] {new TerrainLayer()},
        };
        terrain.gameObject.AddComponent<TerrainCollider>().terrainData = terrain.terrainData;

        var cams = Make("GameCams");
        var camera = Make<Camera>("CAMERA", cams);
        camera.gameObject.AddComponent<StrategyCam>();
        camera.transform.position = new Vector3(50f, 90f, -40f);
        camera.transform.rotation = Quaternion.Euler(45f, 0f, 0f);
        var first = Make<Camera>("FirstCam", cams);
        first.gameObject.AddComponent<AtmosphericScattering>();
        first.transform.position = new Vector3(50f, 20f, 0f);
        first.gameObject.SetActive(false);
        var ortho = Make<Camera>("OrthoCam", cams);
        ortho.orthographic = true;
        ortho.orthographicSize = 50f;
        ortho.transform.position = new Vector3(50f, 200f, 50f);
        ortho.transform.rotation = Quaternion.Euler(90f, 0f, 0f);
        ortho.gameObject.SetActive(false);

        var sunlight = Make<Light>("Sunlight");
        sunlight.type = LightType.Directional;
        sunlight.transform.rotation = Quaternion.Euler(50f, 30f, 0f);
        sunlight.gameObject.SetActive(false);
        var orbitSun = Make<Light>("OrbitSun");
        orbitSun.type = LightType.Directional;
        orbitSun.transform.rotation = Quaternion.Euler(50f, 30f, 0f);

        var brush = Make<Light>("BrushLight");
        brush.type = LightType.Spot;
        brush.gameObject.AddComponent<Animator>();
        brush.gameObject.SetActive(false);

        var water = Make("Water");
        water.SetActive(false);

        var vector = Make("VECTOR");
        BuildVectorRig(vector);
        var shapeMan = vector.GetComponentsInChildren(typeof(ShapeManager), true);
        vector.SetActive(false);

        var progress = Make<Slider>("ProgressBar");
        progress.gameObject.SetActive(false);
        var total = Make<Slider>("TotalProgressBar");
        total.gameObject.SetActive(false);
        var text = Make<Text>("ProgressText");

        var viewport = Make<ViewportManager>("ViewportManager");
        viewport.CAMERA = camera;
        viewport.FirstCam = first;
        viewport.OrthoCam = ortho;
        viewport.GameCams = cams;
        viewport.Sunlight = sunlight;
        viewport.OrbitSun = orbitSun;
        viewport.BrushLight = brush.gameObject;
        viewport.Water = water;
        viewport.VECTOR = vector;
        viewport.ShapeMan = shapeMan.Length > 0 ? shapeMan[0].gameObject : null;
        viewport.TERRAIN = terrain.gameObject;
        viewport.ProgressBar = progress.gameObject;
        viewport.TotalProgressBar = total.gameObject;
        viewport.ProgressText = text.gameObject;
        viewport.Canvases = new GameObject[0];
        viewport.Colorables = new[] {Make<Button>("AddShape").gameObject, Make<Toggle>("Verbose").gameObject};
        viewport.BusyCursor = Blank("BusyCursor");
        viewport.PrecisionCursor = Blank("PrecisionCursor");
        viewport.CkStandard = Blank("CkStandard");
        viewport.CkHeavy = Blank("CkHeavy");
        viewport.CkWide = Blank("CkWide");
        viewport.CkRocksSmall = Blank("CkRocksSmall");
        viewport.CkRocksLarge = Blank("CkRocksLarge");
        viewport.CkSedimentary = Blank("CkSedimentary");
    }

    static Texture2D Blank(string name) => new Texture2D(32, 32) {name = name};
}
