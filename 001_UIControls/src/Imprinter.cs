/*
 * Lets the user pick an OBJ file and imports it asynchronously under a root named "Zero" below
 * this object. When the import completes, each child is registered with the runtime editor,
 * selected and moved to layer 13. CaptureImprint reads the assigned RenderTexture back to the CPU
 * and writes it out as a PNG. Each frame, Update handles the Z and Y keys, then writes a loading
 * summary to progressText while the loader still reports files in progress. The "Plane" and "Zero"
 * objects must exist when their code runs.
 */
using Battlehub.RTCommon;
using UnityEngine;
using AsImpL;
using System.IO;
using UnityEngine.UI;
using System.Windows.Forms;
using Ookii.Dialogs;
using System.Runtime.ConstrainedExecution;

public class Imprinter : MonoBehaviour
{

    GameObject mesh;
    public Text progressText;
    public RenderTexture RT;

    /// <summary>
    /// Tracks whether the plane shows the checker texture; it starts true, so the first Y press
    /// removes the texture.
    /// </summary>
    bool UV = true;

    /// <summary>
    /// The incoming s is never read; it is overwritten with the chosen path, and cancelling returns
    /// before any import starts.
    /// </summary>
    public void LoadModel(string s)
    {
        VistaOpenFileDialog dialog = new VistaOpenFileDialog();
        dialog.Filter = "Wavefront OBJ (*.obj)|*.obj";
        dialog.RestoreDirectory = true;

        if (dialog.ShowDialog() == DialogResult.Cancel)
        {
            return;
        }
        s = dialog.FileName;
        ObjectImporter oi = GetComponent<ObjectImporter>();
        oi.ImportingComplete -= Completed;
        oi.ImportingComplete += Completed;
        // "Zero" is the name that Completed and Update later look up with GameObject.Find, so the
        // two must match.
        oi.ImportModelAsync("Zero", s, transform, new ImportOptions()
        {
            buildColliders = true,
            localPosition = Vector3.zero,
        });
    }

    /// <summary>
    /// Runs on ImportingComplete and only walks direct children of "Zero", not deeper descendants.
    /// </summary>
    private void Completed()
    {
        var parent = GameObject.Find("Zero");
        var children = parent.transform.childCount;

        Debug.Log("Children: " + children);

        for (int i = 0; i < children; i++)
        {
            var child = parent.transform.GetChild(i).gameObject;

            AddRT(child);
            child.layer = 13;
        }

        progressText.text = "READY";
    }

    public void CaptureImprint()
    {
        progressText.text = "Please wait, capturing imprint...";

        // Writes synchronously to a fixed path, replacing any earlier imprint.
        SaveToFile(RT, "Z:\\imprint.png");

        progressText.text = "READY";
    }

    public void SaveToFile(RenderTexture renderTexture, string name)
    {
        // ReadPixels reads from RenderTexture.active, so the target is swapped in here and the
        // previous one is restored at the end.
        var oldRT = RenderTexture.active;

        RenderTexture.active = renderTexture;

        // The copy matches the source size, with no mipmaps and linear colour; for example, a
        // 1024x1024 texture gives a 1024x1024 PNG.
        Texture2D tex2D = new Texture2D(renderTexture.width, renderTexture.height, TextureFormat.BGRA32, false, true);
        tex2D.ReadPixels(new Rect(0, 0, tex2D.width, tex2D.height), 0, 0);
        tex2D.Apply();

        byte[] bytes = tex2D.EncodeToPNG();
        File.WriteAllBytes(name, bytes);

        // Frees the temporary texture so repeated captures do not keep it in memory.
        Destroy(tex2D);
        RenderTexture.active = oldRT;
    }

    void AddRT(GameObject child)
    {
        child.AddComponent<ExposeToEditor>();

        RuntimeSelection.Select(child, new GameObject[] { child });
    }

    void Update()
    {
        // Children already on layer 13 keep it; every other child of "Zero" goes to layer 0.
        if (Input.GetKeyDown(KeyCode.Z))
        {
            var parent = GameObject.Find("Zero");
            var children = parent.transform.childCount;

            Debug.Log("Children: " + children);

            for (int i = 0; i < children; i++)
            {
                var child = parent.transform.GetChild(i).gameObject;

                if (child.layer == 13)
                {
                    child.layer = 13;
                }
                else
                {
                    child.layer = 0;
                }
            }
        }
        if (Input.GetKeyDown(KeyCode.Y))
        {
            var plane = GameObject.Find("Plane");

            if (UV)
            {
                plane.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", null);
                UV = false;
            }
            else
            {
                // The texture is loaded from a Resources folder at Textures/UVChecker.
                plane.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", Resources.Load("Textures/UVChecker", typeof(Texture2D)) as Texture2D);
                UV = true;
            }
        }
        // Nothing below runs unless the loader has at least one file entry.
        var active = Loader.totalProgress.fileProgress.Count > 0? true:false;
        if(active == false)
        {
            return;
        }
        ObjectImporter oi = GetComponent<ObjectImporter>();
        int totNum = oi.NumImportRequests;
        // This is the number of requests no longer in fileProgress; for example, 4 requests with 3
        // remaining gives 1.
        int numLoading = totNum - Loader.totalProgress.fileProgress.Count;

        // Show progress:
        if (active)
        {
            float progress = 100.0f * numLoading / totNum;

            // max percentage for loading files, if not completed
            float maxFileRatio = 0f;
            foreach(FileLoadingProgress pr in Loader.totalProgress.fileProgress)
            {
                if (maxFileRatio < pr.percentage)
                {
                    maxFileRatio = pr.percentage;
                }
            }
            // With the numbers above and a largest file percentage of 60, this gives 25 + 60/4 =
            // 40.
            progress += maxFileRatio / totNum;

            if (active)
            {
                // update text
                progressText.gameObject.SetActive(active);
                progressText.text = "Loading " + Loader.totalProgress.fileProgress.Count + " objects...";
                string msgStatus = "";
                int numActive = 0;
                // Up to five non-empty messages are joined with "; ". When any entry remains after
                // the fifth, "..." is appended.
                foreach (FileLoadingProgress pr in Loader.totalProgress.fileProgress)
                {
                    if (numActive > 4)
                    {
                        msgStatus += "...";
                        break;
                    }
                    if (!string.IsNullOrEmpty(pr.message))
                    {
                        if (numActive > 0) msgStatus += "; ";
                        msgStatus += pr.message;
                        numActive++;
                    }
                }
                if(msgStatus != "") progressText.text += "\n" + msgStatus;
            }
            else
            {
                progressText.gameObject.SetActive(false);
                progressText.text = "";
            }
        }
    }
}
