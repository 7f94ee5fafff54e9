// Stand-in for Unity's player: starts the startup object (StartupSelector), runs the frame loop at
// 60 frames a second (Start, Update and LateUpdate through the engine stand-in), loads the scene
// that SceneManager.LoadScene names at the end of the frame (built in code, see Scenes.cs), turns
// typed lines on standard input into input events (one line a frame), and stops when
// Application.Quit is called or standard input ends.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using Debug = UnityEngine.Debug;

public static partial class Player
{
    public const float FrameTime = 1f / 60;
    /// <summary>The window title the player starts with; StartupSelector looks for it.</summary>
    public const string Title = "Archon";

    static readonly List<KeyCode> releaseNext = new List<KeyCode>();
    static int waitFrames;

    [DllImport("user32.dll")]
    static extern void SetPlayerTitle(string title);

    public static int Main(string[] args)
    {
        SetPlayerTitle(Title);
        Boot();
        var lines = new ConcurrentQueue<string>();
        bool ended = false;
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Enqueue(line);
            Volatile.Write(ref ended, true);
        }) { IsBackground = true }.Start();

        var clock = Stopwatch.StartNew();
        for (int idle = 0; !Application.quitRequested && idle < 3; )
        {
            bool inputOver = Volatile.Read(ref ended);
            if (waitFrames > 0) waitFrames--;
            else if (lines.TryDequeue(out var line)) Line(line);
            else if (inputOver && SceneManager.pending == null) idle++;
            Frame();
            var ahead = Time.frameCount * FrameTime * 1000 - clock.ElapsedMilliseconds;
            if (ahead > 0) Thread.Sleep((int)ahead);
        }
        Application.RaiseQuitting();
        return 0;
    }

    /// <summary>The startup scene: one object carrying StartupSelector.</summary>
    public static void Boot() => new GameObject("Startup").AddComponent<StartupSelector>();

    /// <summary>One frame: messages to every active behaviour, the end of this frame's presses and releases, then a pending scene load.</summary>
    public static void Frame()
    {
        Time.frameCount++;
        Time.deltaTime = FrameTime;
        Time.time += FrameTime;
        Host.Frame();
        Input.EndFrame();
        foreach (var key in releaseNext) Input.Set(key, false);
        releaseNext.Clear();
        if (SceneManager.pending != null)
        {
            var name = SceneManager.pending;
            SceneManager.pending = null;
            Load(name);
        }
    }

    /// <summary>Unloads the current scene (all but DontDestroyOnLoad objects), builds the named one with its
    /// builder from Scenes, then sends Awake to its objects.</summary>
    public static void Load(string name)
    {
        Host.Unload();
        Host.loading = true;
        try
        {
            if (Scenes.Builders.TryGetValue(name, out var build)) build();
            else Debug.LogError("no scene named " + name);
        }
        catch (Exception e) { Debug.LogException(e); }
        finally { Host.loading = false; }
        SceneManager.SetActive(name);
        Console.WriteLine("scene " + name);
        Host.WakeAll();
    }

    /// <summary>One typed line: an input event for the coming frame (grammar in the README).</summary>
    public static void Line(string line)
    {
        var w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return;
        try
        {
            switch (w[0])
            {
                case "key": Input.Set(Key(w[1]), true); releaseNext.Add(Key(w[1])); break;
                case "hold": Input.Set(Key(w[1]), true); break;
                case "release": Input.Set(Key(w[1]), false); break;
                case "move": Move(w[1], w[2]); break;
                case "mouse":
                    Move(w[3], w[4]);
                    Input.Set(KeyCode.Mouse0 + int.Parse(w[1]), w[2] == "down");
                    break;
                case "click": Click(w[1], w[2], w.Skip(3).ToArray()); break;
                case "frames": waitFrames = int.Parse(w[1]); break;
                default: Console.WriteLine("unknown input: " + line); break;
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("bad input: " + line + " (" + e.Message + ")");
        }
    }

    static KeyCode Key(string name) => (KeyCode)Enum.Parse(typeof(KeyCode), name, true);

    static void Move(string x, string y) =>
        Input.mousePosition = new Vector3(float.Parse(x, CultureInfo.InvariantCulture), float.Parse(y, CultureInfo.InvariantCulture), 0);

    /// <summary>A UI button's onClick: a public method of the first component of that type in the scene;
    /// parameters without a typed argument get their type's default.</summary>
    static void Click(string type, string method, string[] args)
    {
        var target = UnityEngine.Object.FindObjectsOfType<Component>().First(c => c.GetType().Name == type);
        var m = target.GetType().GetMethods().First(x => x.Name == method && x.GetParameters().Length >= args.Length);
        var values = m.GetParameters().Select((p, i) => i < args.Length ? Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)
            : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
        try { m.Invoke(target, values); }
        catch (System.Reflection.TargetInvocationException e) { Debug.LogException(e.InnerException); }
    }
}
