/*
 * Starts the built player as a separate mono process and checks the title and scene it prints: the
 * viewport by default, and the importer with --import.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

public class StartupTests
{
    // The player built beside these tests: .../001_UIControls/tests/bin/<config>/net48 -> .../stubs/UnityPlayer/bin/<config>/net48.
    static string Run(string args)
    {
        // Maps this test build's folder onto the player's build folder for the same configuration,
        // following the layout the comment above gives.
        var dir = System.AppDomain.CurrentDomain.BaseDirectory.Replace(Path.Combine("001_UIControls", "tests"), Path.Combine("stubs", "UnityPlayer"));
        var start = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "UnityPlayer.exe") + "\" " + args)
        {
            UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = dir,
        };
        using (var p = Process.Start(start))
        {
            // Closing standard input means the player gets no typed lines. Output is read to the
            // end before waiting, so a full output pipe cannot stall the player.
            p.StandardInput.Close();
            var output = p.StandardOutput.ReadToEnd();
            Assert.True(p.WaitForExit(30000));
            return output;
        }
    }

    [Fact]
    public void StartsTheViewport()
    {
        var output = Run("");
        Assert.Contains("title DalsaTec Gaea Viewport\n", output);
        Assert.Contains("scene PrimaryView\n", output);
    }

    [Fact]
    public void StartsTheImporterWithImport()
    {
        var output = Run("--import");
        Assert.Contains("title DalsaTec Gaea - Mesh Imprint Manager\n", output);
        Assert.Contains("scene Import\n", output);
    }
}
