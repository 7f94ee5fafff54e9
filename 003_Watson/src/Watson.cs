/*
 * Gathers diagnostic data for a desktop application into a temporary folder, zips that folder onto
 * the desktop, and then deletes the folder. Main builds the folder path, sets up the console, and
 * then runs the collection steps in a fixed order: end matching processes, filter the Application
 * event log, copy log files, copy the engine folder, list app-data files, copy settings, and run
 * msinfo32. Every step catches its own failure, prints a colored status line and moves on, so one
 * missing source never stops the run. Failures from the settings and log steps are recorded in the
 * shared static StringBuilder, which is written to _log.txt just before zipping. The
 * Write/WriteLine helpers, EraseLines and DrawProgressBar draw the colored output through
 * Colorful.Console, and Spinner is a separate animation that runs on its own thread.
 */
using Colorful;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Console = Colorful.Console;

namespace Watson
{
    class Watson
    {
        /// <summary>
        /// Milliseconds slept after each character of the second, animated part of a Write call.
        /// </summary>
        private static int animationSpeed = 3;
        /// <summary>
        /// Milliseconds paused once at the end of a Write call when wait is true.
        /// </summary>
        private static int waitSpeed = 100;
        /// <summary>
        /// Working folder with a trailing backslash; every collected file is written under it
        /// before zipping.
        /// </summary>
        static string path;
        /// <summary>
        /// Run-wide result log filled by LogResults and saved as _log.txt at the end of Main.
        /// </summary>
        private static StringBuilder sb = new StringBuilder();

        private static System.Drawing.Color dim = System.Drawing.Color.Gray;
        private static System.Drawing.Color success = System.Drawing.Color.PaleGreen;
        private static System.Drawing.Color attn = System.Drawing.Color.PaleGoldenrod;
        private static System.Drawing.Color info = System.Drawing.Color.PaleTurquoise;
        private static System.Drawing.Color focus = System.Drawing.Color.MediumSlateBlue;
        private static System.Drawing.Color sharp = System.Drawing.Color.PaleVioletRed;

        private static void SetConsoleAppearance()
        {
            Console.Title = "DalsaTec Gaea Watson Diagnostics";
            Console.BackgroundColor = System.Drawing.Color.FromArgb(255, 33, 33, 33);
            // Each of the six palette colors is written once before Clear, so every color has
            // already been sent to the console before any visible output appears.
            Console.Write(".", success);
            Console.Write(".", attn);
            Console.Write(".", info);
            Console.Write(".", focus);
            Console.Write(".", sharp);
            Console.Write(".", dim);

            Console.Clear();

            DrawTitle("Gaea Watson Diagnostics - " + Assembly.GetExecutingAssembly().GetName().Version, attn);
        }
        private static void DrawLine(string section)
        {
            section = " " + section + " ";
            Console.WriteLine();
            // Five dashes plus the section padded to WindowWidth - 7 gives a rule two columns
            // narrower than the window, so it does not wrap.
            WriteLine("".PadLeft(5, '─') + section.PadRight(Console.WindowWidth - 7, '─'), focus);
            Console.WriteLine();
        }
        private static void DrawTitle(string section, System.Drawing.Color color, char c = '█')
        {
            section = " " + section + " ";
            Console.WriteLine();

            // The block prefix (5), the gradient text and the fill of WindowWidth - 7 -
            // section.Length add up to WindowWidth - 2, the same width DrawLine uses.
            Write("".PadLeft(5, c), color);
            Console.WriteWithGradient(section.ToCharArray(), sharp, attn, 8);
            WriteLine("".PadRight(Console.WindowWidth - 7 - section.Length, c), color);
            Console.WriteLine();
        }
        /// <summary>
        /// Forces s to exactly size characters: for example "abcdefghij" with size 8 becomes
        /// "abcde...", and "abc" is padded to "abc     ". Truncation needs size of at least 3, or
        /// Substring throws.
        /// </summary>
        private static string FixedText(string s, int size)
        {
            if (s.Length > size)
            {
                s = s.Substring(0, size - 3) + "...";
            }

            if (s.Length < size)
            {
                s = s.PadRight(size, ' ');
            }

            return s;
        }
        private static void EraseLines(int lines)
        {
            // Moves up to the start of the previous lines, blanks them, and returns the cursor
            // there, so the next WriteLine replaces a status line in place.
            Console.CursorLeft = 0;
            Console.CursorTop -= lines;
            for (int i = 0; i < lines; i++)
            {
                // Writes one column less than the window width so that the padding does not wrap
                // onto an extra line.
                Console.WriteLine("".PadLeft(Console.WindowWidth - 1));
            }

            Console.CursorTop -= lines;
            Console.CursorLeft = 0;
        }
        private static void WriteLine(string a, System.Drawing.Color c1, bool wait = false)
        {
            Write(a, "", c1, c1, wait);
            Console.WriteLine();
        }
        private static void Write(string a, System.Drawing.Color c1, bool wait = false)
        {
            Write(a, "", c1, c1, wait);
        }
        private static void WriteLine(string a, string b, System.Drawing.Color c1, System.Drawing.Color c2, bool wait = false)
        {
            Write(a, b, c1, c2, wait);
            Console.WriteLine();
        }
        /// <summary>
        /// Writes a in color c1 without delay, then writes b one character at a time in color c2,
        /// sleeping animationSpeed ms after each. The single-color overloads pass an empty b, so
        /// they are never animated.
        /// </summary>
        private static void Write(string a, string b, System.Drawing.Color c1, System.Drawing.Color c2, bool wait = false)
        {
            foreach (var item in a)
            {
                Console.Write(item, c1);
            }
            foreach (var item in b)
            {
                Console.Write(item, c2);
                System.Threading.Thread.Sleep(animationSpeed);
            }

            if (wait)
            {
                System.Threading.Thread.Sleep(waitSpeed);
            }
        }

        /// <summary>
        ///     Draws a progress bar at the current cursor position, showing complete out of maxVal.
        /// </summary>
        private static void DrawProgressBar(int complete, int maxVal, string prefix, string prefixColored = "", bool showPbefore = false, int barSize = 32, char progressCharacter = '=')
        {
            try
            {
                // The bar is redrawn over itself on each call, so the cursor is hidden to stop it
                // flickering at the start of the line.
                System.Console.CursorVisible = false;

                int curLeft = System.Console.CursorLeft;

                // Decimal division keeps the fraction exact: for example, 5 of 20 gives 0.25. A
                // maxVal of zero throws here, and the empty catch below turns that into drawing
                // nothing.
                decimal percent = (decimal)complete / (decimal)maxVal;
                // Equivalent to floor(percent * barSize). With 0.25 and a bar size of 32, this is
                // 0.25 / 0.03125 = 8 filled characters, and p2 gets the remaining 24 spaces.
                int chars = (int)Math.Floor(percent / ((decimal)1 / barSize));
                string p1 = String.Empty, p2 = String.Empty;
                string prog = p1.PadLeft(chars, progressCharacter);
                p2 = p2.PadLeft(Math.Max(barSize - chars, 0));

                Console.Write(prefix + " ", dim);
                // Once the bar is full, the label, bar and percentage all switch to dim so that
                // the finished bar stands out from one still running.
                Console.Write(prefixColored + " ", chars >= barSize ? dim : info);
                if (showPbefore)
                {
                    Console.Write(String.Format(" {0:##0}%", (percent * 100)), chars >= barSize ? dim : attn);
                }

                Console.Write("[", dim);
                Console.Write(prog, chars >= barSize ? dim : success);
                Console.Write(p2, dim);
                Console.Write("]", dim);

                if (!showPbefore)
                {
                    Console.Write(String.Format(" {0:##0}%", (percent * 100)), chars >= barSize ? dim : attn); 
                }

                // Only the column is restored and the row is left unchanged, so the next call
                // overwrites this bar. Callers move to a new line once they have finished.
                System.Console.CursorLeft = curLeft;
            }
            catch (Exception)
            {
            }
        }
        private static void Main(string[] args)
        {
            // GetTempFileName creates a unique .tmp file, and replacing its extension with a
            // backslash turns that name into a folder path beside it.
            path = Path.GetTempFileName().Replace(".tmp", "\\");
            Directory.CreateDirectory(path);

            SetConsoleAppearance();

            KillAll();
            CollectEventEntries();
            CollectLogs();
            CollectUnity();
            EnumerateAppDataFiles();

            try
            {
                File.Copy(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DalsaTec\\Gaea\\Settings\\current.settings", path + "\\settings.xml");
            }
            catch (Exception)
            {
                LogResults("Settings", "Not found!");
            }

            SytemInfo();

            // Written last so that any failures logged during the steps above are included before
            // the folder is zipped.
            File.WriteAllText(path + "_log.txt", sb.ToString());
            string name = "Gaea_Log_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".zip";
            // The timestamp in the name keeps runs apart. The working folder is deleted only after
            // the archive has been created.
            ZipFile.CreateFromDirectory(path, Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\" + name);
            Directory.Delete(path, true);

            DrawLine("Diagnostics collected");
            WriteLine("File [" + name + "] written to Desktop folder.\n\nPlease email this file to [support@helpdesk.example]", attn);

            DrawLine("PRESS ENTER TO EXIT.");

            System.Console.ReadLine();
        }
        private static void KillAll()
        {
            try
            {
                List<Process> processes = new List<Process>();
                // Process names are lowercased and matched by substring for each of two names. A
                // process that matches both is added twice, and the second Kill fails inside the
                // per-process catch.
                processes.AddRange(Process.GetProcesses().Where(p => p.ProcessName.ToLower().Contains("archon")).ToList());
                processes.AddRange(Process.GetProcesses().Where(p => p.ProcessName.ToLower().Contains("gaea")).ToList());
                if (processes.Count > 0)
                {
                    WriteLine("Found stray Gaea processes. Ending and cleaning up.", attn);
                    foreach (var process in processes)
                    {
                        try
                        {
                            process.Kill();
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            catch (Exception e)
            {
                WriteLine(e.Message, sharp);
            }
        }

        private static void CollectUnity()
        {
            WriteLine("Collecting engine generated logs...", info);
            try
            {
                Directory.CreateDirectory(path + "\\Engine");
                // DirectoryCopy throws when the source folder is missing. The catch then swaps the
                // pending status line for a failure message.
                DirectoryCopy(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\AppData\\LocalLow\\DalsaTec\\Archon", path + "\\Engine", true);
                EraseLines(1);
                WriteLine("Engine generated logs collected.", success);
            }
            catch (Exception)
            {
                EraseLines(1);
                WriteLine("Watson could not collect engine logs.", sharp);
            }
        }
        private static void SytemInfo()
        {
            WriteLine("Collecting system information. This may take a while, please don't cancel...", attn);
            try
            {
                // msinfo32 with /nfo writes a system report to the given file. WaitForExit makes
                // sure the report exists before Main zips the folder.
                Process.Start("msinfo32.exe", "/nfo \"" + path + "\\systeminfo.nfo\"").WaitForExit();
                EraseLines(1);
                WriteLine("System information collected.", success);
            }
            catch (Exception)
            {
                EraseLines(1);
                WriteLine("System information could not be collected.", sharp);
            }
        }
        private static void CollectEventEntries()
        {
            try
            {
                List<EventLogEntry> entries = new List<EventLogEntry>();
                // First throws if no log is named "Application". The catch below then reports that
                // nothing could be collected.
                var log = EventLog.GetEventLogs().First(x => x.Log == "Application").Entries;

                int c = 0;
                int t = log.Count;
                // This local builder hides the static sb, so event text goes only to _events.txt
                // and never into _log.txt.
                StringBuilder sb = new StringBuilder();
                DateTime now = DateTime.Now;
                foreach (EventLogEntry entry in log)
                {
                    // An entry is kept only if it is less than 60 whole days old, its message
                    // contains either name (case-sensitive), and it is an error or a warning.
                    if (now.Subtract(entry.TimeGenerated).Days < 60)
                    {
                        if (entry.Message.Contains("Gaea") || entry.Message.Contains("Archon"))
                        {
                            if (entry.EntryType == EventLogEntryType.Error || entry.EntryType == EventLogEntryType.Warning)
                            {
                                entries.Add(entry);
                                sb.AppendLine($"{entry.TimeGenerated}\n{entry.Message}\n{entry.Source}");
                                sb.AppendLine("===========================================================================================");
                            }
                        }
                    }

                    c++;
                    // The bar is redrawn only when the count's decimal form ends in "10", which
                    // happens at 10, 110, 210 and so on, once every 100 entries.
                    if (c.ToString().EndsWith("10"))
                    {
                        DrawProgressBar(c, t, "Collecting", "Error Events");
                    }
                }

                File.WriteAllText(path + "\\_events.txt", sb.ToString());
                // Moves below the progress bar so that EraseLines(1) steps back up and clears the
                // bar before the summary is printed.
                System.Console.WriteLine();
                EraseLines(1);
                WriteLine($"Watson has collected [{entries.Count}] error entries.", success);
            }
            catch (Exception)
            {
                EraseLines(1);
                WriteLine("Watson could not collect error entries.", sharp);
            }
        }
        private static void CollectLogs()
        {
            try
            {
                string[] files = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DalsaTec\\Gaea\\Logs");
                for (int i = 0; i < files.Length; i++)
                {
                    string item = files[i];
                    // Files are copied to the top of the working folder without overwriting. The
                    // bar shows i + 1 of the total after each copy.
                    File.Copy(item, path + Path.GetFileName(item));
                    DrawProgressBar(i + 1, files.Length, "Collecting", "User Logs");
                }

                System.Console.WriteLine();
                EraseLines(1);
                WriteLine($"Watson has collected [{files.Length}] user logs.", success);
            }
            catch (Exception e)
            {
                // Any failure, including a missing folder or a failed copy part way through, is
                // reported as not found and recorded with its exception message.
                WriteLine("Logs not found!", sharp);
                LogResults("Logs", "Not found!\n" + e.Message);
            }
        }
        private static void EnumerateAppDataFiles()
        {
            try
            {
                // Lists every file under the vendor folder and all its subfolders, and writes
                // their full paths one per line into _appdata.txt.
                var list = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DalsaTec\\", "*.*", SearchOption.AllDirectories);
                File.WriteAllLines(path + "_appdata.txt", list);
                WriteLine($"Watson has enumerated [{list.Length}] user files.", success);
            }
            catch (Exception)
            {
                WriteLine("Watson could not enumerate user files.", sharp);
            }
        }

        private static void LogResults(string text, string text2)
        {
            // Records one "name|detail" line in the run-wide log, which Main writes out at the
            // end.
            sb.AppendLine(text + "|" + text2);
        }

        private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            // If the source directory does not exist, throw an exception.
            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // Subdirectories are read before the destination is created, so a destination inside
            // the source is not picked up by the recursion.
            DirectoryInfo[] dirs = dir.GetDirectories();

            // If the destination directory does not exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }


            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                // Overwrite is false, so a file that already exists at the destination throws, and
                // the exception passes up to the caller's catch.
                file.CopyTo(temppath, false);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    // Recurses with the same flag, so the whole tree below the source is copied
                    // into matching folders.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }
    }


    /// <summary>
    /// Animates an eight-frame marker at a fixed console position on a background thread until Stop
    /// or Dispose is called.
    /// </summary>
    public class Spinner : IDisposable
    {
        private int counter;
        private readonly int left;
        private readonly int top;
        private readonly int delay;
        private bool active;
        private readonly Thread thread;

        /// <summary>
        /// The marker moves right across five slots and then back, so the frames loop smoothly from
        /// end to start.
        /// </summary>
        string[] Sequence = { "[|....]", "[.|...]", "[..|..]", "[...|.]", "[....|]", "[...|.]", "[..|..]", "[.|...]" };
        public Spinner(int left, int top, int delay = 100)
        {
            this.left = left;
            this.top = top;
            this.delay = delay;
            thread = new Thread(Spin);
        }

        public void Start()
        {
            active = true;
            // The thread is started only if it is not already running. Setting active first makes
            // sure Spin does not exit straight away.
            if (!thread.IsAlive)
                thread.Start();
        }
        public void Stop()
        {
            active = false;
            // Seven spaces, the same width as a frame, blank out the last frame that was drawn.
            Draw("       ");
        }
       
        private void Spin()
        {
            // Spin checks active only between frames, so after Stop it may draw one more frame, up
            // to delay ms later.
            while (active)
            {
                Turn();
                Thread.Sleep(delay);
            }
        }
        private void Draw(string c)
        {
            Console.SetCursorPosition(left, top);
            Console.Write(c, System.Drawing.Color.PaleGreen);
        }
        private void Turn()
        {
            var temp = Sequence;
            // The counter is incremented before use, so the first frame drawn is the second entry,
            // and the modulo keeps the index inside the eight frames.
            Draw(temp[++counter % temp.Length]);
        }

        public void Dispose()
        {
            // Disposing only stops the animation. The thread ends on its own once Spin sees that
            // active is false.
            Stop();
        }
    }
}
