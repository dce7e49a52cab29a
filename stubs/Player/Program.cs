// The start, standing in for the Unity player: loads the start screen (Resources/Main.layout)
// on the stand-in engine and reads commands, one a line, from standard input. After each
// command it runs one second of frames.
using System;
using System.Globalization;
using System.Text;
using UnityEngine;

static class Program
{
    const string Help = "commands: click NAME | show [NAME] | wait SECONDS | press X Y | move X Y | release | quit";

    static int Main(string[] args)
    {
        UTF8Encoding utf8 = new UTF8Encoding(false);
        Console.InputEncoding = utf8;
        Console.OutputEncoding = utf8;
        Console.SetOut(new System.IO.StreamWriter(Console.OpenStandardOutput(), utf8) { AutoFlush = true });
        Console.SetIn(new System.IO.StreamReader(Console.OpenStandardInput(), utf8));
        Host.Output = Console.WriteLine;
        Host.Start(args.Length > 0 ? args[0] : "persistentData");
        Host.LoadScene("Main");
        Host.Run(1);
        Console.WriteLine(Help);
        string line;
        while (!Host.QuitRequested && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            string rest = words.Length > 1 ? words[1].Trim() : null;
            float seconds = 1;
            switch (words[0])
            {
                case "click":
                    if (rest == null || !Host.Click(rest))
                    {
                        Console.WriteLine("nothing active to click named " + rest);
                    }
                    break;
                case "show":
                    Console.Write(Host.Show(rest));
                    break;
                case "wait":
                    seconds = float.Parse(rest ?? "1", CultureInfo.InvariantCulture);
                    break;
                case "press":
                case "move":
                    float[] xy = Array.ConvertAll((rest ?? "0 0").Split(' '), s => float.Parse(s, CultureInfo.InvariantCulture));
                    if (words[0] == "press")
                    {
                        Host.Press(xy[0], xy[1]);
                    }
                    else
                    {
                        Host.Move(xy[0], xy[1]);
                    }
                    break;
                case "release":
                    Host.Release();
                    break;
                case "quit":
                    return 0;
                default:
                    Console.WriteLine(Help);
                    continue;
            }
            Host.Run(seconds);
        }
        return 0;
    }
}
