// The host's part of the stand-in for the Unity engine: loads a level's scene, runs the frames, turns
// typed commands into clicks on the buttons and prints the screen as text.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program {

    // Each command's button, and where on it the click lands.
    static readonly Dictionary<string, (string button, float dy)> buttons = new Dictionary<string, (string, float)> {
        ["up"] = ("buttonup", 0f), ["down"] = ("buttondown", 0f), ["left"] = ("buttonleft", 0f),
        ["right"] = ("buttonright", 0f), ["undo"] = ("buttonundo", 0f), ["x"] = ("buttonx", 0f),
        ["plus"] = ("buttonlplus", 0.6f), ["minus"] = ("buttonlminus", -0.6f),
    };

    public static int Main (string[] args) {
        Scenes.Register();
        SceneManager.LoadScene(args.Length > 0 ? int.Parse(args[0]) : 0);
        Run();
        if (Camera.main == null) return 1;
        Console.WriteLine(Show());
        string line;
        while ((line = Console.ReadLine()) != null) {
            if (Command(line.Trim())) Console.WriteLine(Show());
            else Console.WriteLine("unknown command: " + line.Trim());
        }
        return 0;
    }

    /// <summary>
    /// Presses the mouse on the command's button where it stands on screen, then runs a second of
    /// frames; an empty command runs the second only. False for an unknown command.
    /// </summary>
    public static bool Command (string command) {
        if (command != "") {
            if (!buttons.TryGetValue(command, out var press)) return false;
            Vector3 at = GameObject.Find(press.button).transform.position;
            at.y += press.dy;
            Input.Press(Camera.main.WorldToScreenPoint(at));
        }
        Run();
        return true;
    }

    static void Run () {
        for (int i = 0; i < 60; i++) Engine.Frame();
    }

    /// <summary>
    /// The screen as text: the board in the levels' own signs, the labels, the music, the backdrop, the
    /// alien, whether the navigation hint shows and the level marker that shows.
    /// </summary>
    public static string Show () {
        int width = Robot.worldmap[0].Length, height = 0;
        while (height < Robot.worldmap.Length && !string.IsNullOrEmpty(Robot.worldmap[height])) height++;
        var board = new char[height, width];
        for (int y = 0; y < height; y++)
            for (int x = 0; x < width; x++)
                board[y, x] = Robot.map[y * width + x] < 0 ? '#' : '`';
        foreach (string kind in new[] { "Okplace", "Box" })
            for (int n = 1; n <= 41; n++) {
                GameObject o = GameObject.Find(kind + n);
                if (o == null || o.GetComponent<SpriteRenderer>().sortingOrder < 0) continue;
                dynamic script = o.GetComponent<MonoBehaviour>();
                int x = script.xpos, y = script.ypos;
                if (x < width && y < height) board[y, x] = kind == "Box" ? (board[y, x] == '1' ? '*' : '3') : '1';
            }
        board[Robot.ypos, Robot.xpos] = 'x';

        var text = new StringBuilder();
        for (int y = 0; y < height; y++) {
            for (int x = 0; x < width; x++) text.Append(board[y, x]);
            text.AppendLine();
        }
        foreach (string label in GUI.labels) text.AppendLine(label.Replace("\n", " "));
        AudioClip clip = GameObject.Find("labeltext").GetComponent<AudioSource>().playing;
        text.AppendLine("music: " + (clip == null ? "none" : clip.name));
        text.AppendLine("backdrop: " + GameObject.Find("Background_info").GetComponent<SpriteRenderer>().sprite.name);
        GameObject alien = GameObject.Find("Alien");
        if (alien != null && alien.GetComponent<SpriteRenderer>().sortingOrder >= 0) {
            Vector3 p = alien.transform.position;
            text.AppendLine("alien: column " + Math.Round((p.x - 4.32f) / 0.36f) + ", row " + (Math.Round((p.y - 0.08f) / -0.36f) - 14));
        }
        text.AppendLine(GameObject.Find("navigation").transform.position.x < 100f ? "navigation shown" : "navigation hidden");
        text.AppendLine(GameObject.Find("levcompleted").transform.position.x < 100f ? "level completed" : "level not completed");
        return text.ToString();
    }
}
