// Test base: each test gets a reset engine, an empty save folder and the host's own scenes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest : IDisposable
{
    protected readonly string SaveDir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", SaveDir);
        Engine.Reset();
        Engine.Out = TextWriter.Null;
        Scenes.Register();
        UnityEngine.Random.InitState(7);
    }

    public void Dispose()
    {
        Engine.Reset();
        if (Directory.Exists(SaveDir)) Directory.Delete(SaveDir, true);
    }

    /// <summary>Loads the level menu and runs its Start.</summary>
    protected void Menu()
    {
        Engine.LoadScene("Gamemenu");
        Engine.Frame();
    }

    /// <summary>Application.Quit, then the game starts again on the same save.</summary>
    protected void Relaunch()
    {
        Application.Quit();
        Engine.Reset();
        Scenes.Register();
        Menu();
    }

    protected static void Run(params string[] lines)
    {
        foreach (string line in lines) Commands.Execute(line);
    }

    /// <summary>Opens the level's panel and starts it, as the two buttons do, then waits for the board.</summary>
    protected static void Play(int level)
    {
        Run("call MenuController.StartLevel " + level, "call MenuController.LoadNewLevel2", "wait 2.5");
    }

    protected static GameObject Obj(string path)
    {
        int slash = path.IndexOf('/');
        GameObject root = Engine.Roots.First(r => r.name == (slash < 0 ? path : path.Substring(0, slash)));
        return slash < 0 ? root : root.transform.Find(path.Substring(slash + 1)).gameObject;
    }

    protected static GameObject Level(int n)
    {
        string[] groups = { "1-12", "13-24", "25-36", "37-48", "49-60", "61-72", "73-84", "85-96", "97-108", "shenmi" };
        return Obj("Canvas/huamian/menuState/" + groups[Math.Min((n - 1) / 12, 9)] + "/level" + n);
    }

    protected static List<string> Printed(string tag)
    {
        return Engine.Output.Where(l => l.StartsWith("[" + tag + "] ")).Select(l => l.Substring(tag.Length + 3)).ToList();
    }

    protected static int Pref(string key) { return PlayerPrefs.GetInt(key); }

    /// <summary>The board as the host prints it: rows top first, "--" for the gap.</summary>
    protected static string[][] Board()
    {
        return Commands.Board().Split('\n').Select(r => r.Split(' ', StringSplitOptions.RemoveEmptyEntries)).ToArray();
    }

    /// <summary>A tile next to the gap (any when diagonal is false), or one diagonal to it.</summary>
    protected static string Neighbour(bool diagonal)
    {
        string[][] b = Board();
        int n = b.Length, gr = 0, gc = 0;
        for (int r = 0; r < n; r++) for (int c = 0; c < n; c++) if (b[r][c] == "--") { gr = r; gc = c; }
        for (int r = 0; r < n; r++)
            for (int c = 0; c < n; c++)
            {
                int d = Math.Abs(r - gr) + Math.Abs(c - gc);
                if (diagonal ? d == 2 && r != gr && c != gc : d == 1) return b[r][c];
            }
        return null;
    }

    /// <summary>The shortest list of tiles to tap that solves a 3x3 board (breadth-first search).</summary>
    protected static List<string> Solution()
    {
        string[] start = Board().SelectMany(r => r).ToArray();
        int n = (int)Math.Sqrt(start.Length);
        // Solved: tile i at index i, counted from the bottom row.
        string[] goal = new string[start.Length];
        for (int i = 0; i < goal.Length; i++) goal[(n - 1 - i / n) * n + i % n] = i == n - 1 ? "--" : "tile" + i;
        var from = new Dictionary<string, (string previous, string tapped)> { [string.Join(",", start)] = (null, null) };
        var queue = new Queue<string[]>();
        queue.Enqueue(start);
        string target = string.Join(",", goal);
        while (queue.Count > 0 && !from.ContainsKey(target))
        {
            string[] s = queue.Dequeue();
            int gap = Array.IndexOf(s, "--");
            foreach (int next in new[] { gap - n, gap + n, gap % n > 0 ? gap - 1 : -1, gap % n < n - 1 ? gap + 1 : -1 })
            {
                if (next < 0 || next >= s.Length) continue;
                string[] t = (string[])s.Clone();
                (t[gap], t[next]) = (t[next], t[gap]);
                string key = string.Join(",", t);
                if (from.ContainsKey(key)) continue;
                from[key] = (string.Join(",", s), s[next]);
                queue.Enqueue(t);
            }
        }
        var taps = new List<string>();
        for (string k = target; from[k].previous != null; k = from[k].previous) taps.Insert(0, from[k].tapped);
        return taps;
    }

    /// <summary>Taps each tile and lets its slide end.</summary>
    protected static void Tap(IEnumerable<string> tiles)
    {
        foreach (string tile in tiles) Run("tap " + tile, "wait 0.26");
    }
}
