/*
 * Sets the default culture to en-US at startup, then finds the window titled "Archon". It loads
 * the Import scene when the command line contains --import, and the PrimaryView scene otherwise.
 * The window title is then changed to match the chosen scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Runtime.InteropServices;
using System.Globalization;

public class StartupSelector : MonoBehaviour
{
    // P/Invoke methods
    [DllImport("user32.dll")]
    public static extern bool SetWindowText(System.IntPtr hwnd, string lpString);

    [DllImport("user32.dll")]
    public static extern System.IntPtr FindWindow(string className, string windowName);

    void Start()
    {
        // Culture-sensitive formatting and parsing on threads without their own culture follow
        // en-US rules, so 1.5 is used rather than 1,5.
        System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");
        System.IntPtr hWnd = FindWindow(null, "Archon");

        // This is a plain substring test on the whole command line, not a parsed option.
        if (System.Environment.CommandLine.Contains("--import"))
        {
            SceneManager.LoadScene("Import");
            SetWindowText(hWnd, "DalsaTec Gaea - Mesh Imprint Manager");
        }
        else
        {
            SceneManager.LoadScene("PrimaryView");
            SetWindowText(hWnd, "DalsaTec Gaea Viewport");
        }
    }
}
