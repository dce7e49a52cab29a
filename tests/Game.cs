// Test helper: drives the start screen the way stubs/Player does, each test in a data folder of its own.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Game
{
    public static readonly List<string> Lines = new List<string>();

    /// <summary>A fresh data folder, with the given PlayerPrefs lines (key, type, value) in it.</summary>
    public static string NewFolder(params string[] prefs)
    {
        string folder = Path.Combine(Path.GetTempPath(), "mathgame-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        if (prefs.Length > 0)
        {
            File.WriteAllText(Path.Combine(folder, "PlayerPrefs.txt"), string.Join("\n", prefs) + "\n");
        }
        return folder;
    }

    /// <summary>Starts the game as the Player does: load Main, then one second of frames.</summary>
    public static string Start(string folder = null, int grade = 0, int term = 0)
    {
        folder = folder ?? (grade > 0 ? NewFolder("MathClass\ti\t" + grade, "MathVolume\ti\t" + term) : NewFolder());
        Lines.Clear();
        Host.Output = Lines.Add;
        Host.Start(folder);
        Host.LoadScene("Main");
        Host.Run(1);
        return folder;
    }

    /// <summary>Clicks as the Player's click command does, then runs one second of frames.</summary>
    public static void Click(string name)
    {
        Assert.True(Host.Click(name), "nothing active to click named " + name);
        Host.Run(1);
    }

    public static string Text(string name)
    {
        return Host.TextOf(name);
    }
}
