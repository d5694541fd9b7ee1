/*
 * Runs the game from a console: Main keeps saved preferences in a file under the user's local
 * application data, starts the build scene named by the first argument (0 if none), then reads one
 * command per line until the engine quits or input ends. Start and Command advance the engine
 * through Run and answer with Screen's text. Screen clears the scene-loaded and opened-address
 * notes after printing them, so each one shows only once.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;

// The host's part: starts a build scene, runs the engine's loop as the typed commands ask, and
// prints what the screen shows.
public static class Host
{
    public static void Main(string[] args)
    {
        var folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        PlayerPrefs.path = Path.Combine(folder, "andy-ar-game", "PlayerPrefs.txt");
        Console.Write(Start(args.Length > 0 ? int.Parse(args[0]) : 0));
        string line;
        while (!Engine.quit && (line = Console.ReadLine()) != null) Console.Write(Command(line));
    }

    public static string Start(int scene)
    {
        Engine.Start(scene, Scenes.Build);
        // One frame runs the scripts' Start, Update and OnGUI, so the first screen already lists
        // controls.
        Run(1, null);
        return Screen();
    }

    public static string Command(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // numbers[i] is words[i + 1] parsed, or null, so "hold Left 1.8" gives [null, 1.8].
        var numbers = words.Skip(1).Select(Number).ToArray();
        switch (words.FirstOrDefault())
        {
            case "wait" when words.Length == 2 && numbers[0] != null:
                Run(Frames(numbers[0].Value), null);
                break;
            case "press" when words.Length > 1:
                return Touch(string.Join(" ", words[1..]), 1);
            case "hold" when words.Length > 2 && numbers[^1] != null:
                return Touch(string.Join(" ", words[1..^1]), Frames(numbers[^1].Value));
            case "tilt" when words.Length == 4 && numbers.All(n => n != null):
                Input.acceleration = new Vector3(numbers[0].Value, numbers[1].Value, numbers[2].Value);
                break;
            default:
                return "unknown command: " + line + "\n";
        }
        return Screen();
    }

    static float? Number(string word) => float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : null;

    /// <summary>
    /// Seconds become frames at 60 a second, rounded, with at least one: 0.01 gives 1, 0.9 gives 54
    /// and 0 gives 1.
    /// </summary>
    static int Frames(float seconds) => Math.Max(1, (int)Math.Round(seconds * 60));

    static string Touch(string text, int frames)
    {
        // Searches the controls drawn in the last frame and matches any part of a label; with no
        // match, FirstOrDefault gives a tuple whose kind is null.
        var button = Engine.controls.FirstOrDefault(c => c.kind.EndsWith("Button") && c.text.Contains(text));
        if (button.kind == null) return "no button holds " + text + "\n";
        Run(frames, button.rect.center);
        return Screen();
    }

    static void Run(int frames, Vector2? point)
    {
        for (int i = 0; i < frames && !Engine.quit; i++)
        {
            Engine.touch = point;
            // Only the first frame is a fresh touch, so a GUI.Button fires once per press or hold,
            // while a RepeatButton fires on every held frame.
            Engine.touchDown = point != null && i == 0;
            Engine.Frame();
        }
        Engine.touch = null;
        Engine.touchDown = false;
    }

    static string Screen()
    {
        var screen = new StringBuilder();
        if (Engine.loaded >= 0) screen.AppendLine("scene " + Engine.loaded);
        foreach (var c in Engine.controls) screen.AppendLine(c.kind + " " + c.text.Replace("\n", "/"));
        foreach (var o in Engine.objects) screen.AppendLine("object " + o.name + " " + o.transform.position);
        if (Engine.opened != null) screen.AppendLine("open " + Engine.opened);
        if (Engine.quit) screen.AppendLine("quit");
        Engine.loaded = -1;
        Engine.opened = null;
        return screen.ToString();
    }
}
