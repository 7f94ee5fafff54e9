/*
 * Runs Watson.exe end to end against a throw-away home folder and checks the one zip it leaves on
 * that folder's Desktop. Each test makes its own home with NewHome and fills in the input it
 * needs. It then calls Run, which starts the program, answers its final prompt and returns the
 * opened archive along with everything printed to the terminal. Read turns one archive entry into
 * text for the assertions.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Xunit;

public class WatsonTests
{
    // Runs Watson.exe as a user would: under Mono, in a terminal 100 columns wide, in its own PID namespace
    // (so that its KillAll sees no other process), with HOME and the event-log store in a temporary folder.
    private static ZipArchive Run(string home, out string console)
    {
        string bin = AppDomain.CurrentDomain.BaseDirectory;
        // The search starts at the test binaries and climbs one parent at a time until a
        // stubs/msinfo32 folder exists. That folder then goes first on PATH, so a program named
        // msinfo32 in it is found ahead of any other.
        string stubs = bin;
        while (!Directory.Exists(Path.Combine(stubs, "stubs", "msinfo32"))) stubs = Path.GetDirectoryName(stubs);
        string desktop = Directory.CreateDirectory(Path.Combine(home, "Desktop")).FullName;
        // script runs the command in a pseudo-terminal, so stty can size it. The -q option hides
        // script's own messages and -e passes on the child's exit status. The transcript goes to
        // /dev/null, while the terminal output still reaches the redirected standard output.
        var info = new ProcessStartInfo("unshare", "--pid --fork --mount-proc script -qec \"stty cols 100 rows 40; mono '"
            + Path.Combine(bin, "Watson.exe") + "'\" /dev/null")
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        info.EnvironmentVariables["HOME"] = home;
        info.EnvironmentVariables["MONO_IOMAP"] = "all";
        // This must match the store the test process writes to before Run, or Watson sees none of
        // those entries.
        info.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(home, "events");
        info.EnvironmentVariables["PATH"] = Path.Combine(stubs, "stubs", "msinfo32") + ":" + Environment.GetEnvironmentVariable("PATH");
        using (var watson = Process.Start(info))
        {
            // Output is read in the background while the loop polls, because an unread pipe could
            // fill up and stall Watson before it writes the zip.
            var output = watson.StandardOutput.ReadToEndAsync();
            // Watson waits for Enter once the zip is written.
            for (int i = 0; i < 600 && !watson.HasExited; i++)
            {
                // Once a zip exists, Enter is sent again on every later poll until Watson exits.
                // The loop stops after at most 600 polls of 100 ms, about 60 seconds.
                if (Directory.GetFiles(desktop, "*.zip").Length > 0) watson.StandardInput.WriteLine();
                Thread.Sleep(100);
            }
            Assert.True(watson.WaitForExit(10000));
            console = output.Result;
        }
        // Single throws unless the Desktop holds exactly one zip, so a second zip also fails the
        // test.
        return ZipFile.OpenRead(Directory.GetFiles(desktop, "*.zip").Single());
    }

    private static string Read(ZipArchive zip, string name)
    {
        // GetEntry gives null for a name not in the archive, so a missing entry ends the test with
        // a NullReferenceException instead of an assertion message.
        using (var reader = new StreamReader(zip.GetEntry(name).Open())) return reader.ReadToEnd();
    }

    private static string NewHome()
    {
        return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "watson-" + Guid.NewGuid().ToString("N"))).FullName;
    }

    [Fact]
    public void CollectsLogsEventsSettingsAndSystemInfoIntoZipOnDesktop()
    {
        string home = NewHome();
        // On Linux, Mono places ApplicationData under HOME/.config, so this is the ApplicationData
        // path Watson sees with HOME set to this folder.
        string appData = Path.Combine(home, ".config", "DalsaTec", "Gaea");
        Directory.CreateDirectory(Path.Combine(appData, "Logs"));
        File.WriteAllText(Path.Combine(appData, "Logs", "first.log"), "one");
        File.WriteAllText(Path.Combine(appData, "Logs", "second.log"), "two");
        Directory.CreateDirectory(Path.Combine(appData, "Settings"));
        File.WriteAllText(Path.Combine(appData, "Settings", "current.settings"), "<settings/>");
        string engine = Directory.CreateDirectory(Path.Combine(home, "AppData", "LocalLow", "DalsaTec", "Archon")).FullName;
        File.WriteAllText(Path.Combine(engine, "Player.log"), "engine");

        Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(home, "events"));
        EventLog.WriteEntry("WatsonTest", "Archon stopped responding", EventLogEntryType.Error);
        EventLog.WriteEntry("WatsonTest", "Another program failed", EventLogEntryType.Error);

        using (ZipArchive zip = Run(home, out string console))
        {
            var names = zip.Entries.Select(e => e.FullName.Replace('\\', '/')).ToList();
            Assert.Contains("first.log", names);
            Assert.Contains("second.log", names);
            Assert.Contains("Engine/Player.log", names);
            Assert.Equal("<settings/>", Read(zip, "settings.xml"));
            string events = Read(zip, "_events.txt");
            Assert.Contains("Archon stopped responding", events);
            Assert.DoesNotContain("Another program failed", events);
            Assert.Contains("first.log", Read(zip, "_appdata.txt"));
            Assert.Contains("Linux", Read(zip, "systeminfo.nfo"));
            Assert.Equal("", Read(zip, "_log.txt"));
            // The progress bar of the user logs ends at 2 of 2 = 100 %.
            Assert.Contains("100%", console);
            Assert.DoesNotContain("200%", console);
        }
    }

    [Fact]
    public void MissingLogsAndSettingsStillGiveZipAndAreRecorded()
    {
        using (ZipArchive zip = Run(NewHome(), out _))
        {
            string log = Read(zip, "_log.txt");
            Assert.Contains("Logs|Not found!", log);
            Assert.Contains("Settings|Not found!", log);
        }
    }
}
