// Stand-in for the "Import" scene file: the importer object (ObjectImporter and Imprinter), its
// progress text, the 1024×1024 render texture it captures, and the "Plane" showing the UV checker
// texture (a blank placeholder from Resources.Load: the art is missing).
using AsImpL;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static partial void BuildImport()
    {
        var importer = Make("Importer");
        importer.AddComponent<ObjectImporter>();
        var imprinter = importer.AddComponent<Imprinter>();
        imprinter.progressText = Make<Text>("ProgressText");
        imprinter.RT = new RenderTexture(1024, 1024, 24) { name = "RT" };

        var plane = Make("Plane");
        plane.AddComponent<MeshFilter>();
        plane.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard"))
        {
            mainTexture = Resources.Load("Textures/UVChecker", typeof(Texture2D)) as Texture2D,
        };
    }
}
