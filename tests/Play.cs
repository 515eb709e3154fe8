using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game's state is static, as in Unity, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game as the example does: its scenes, the engine's frame loop and typed commands.
/// </summary>
static class Play {

    /// <summary>
    /// Loads a level's scene with a fresh data folder and runs its first second.
    /// </summary>
    public static void Load (int level) {
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", Directory.CreateTempSubdirectory().FullName);
        Scenes.Register();
        SceneManager.LoadScene(level);
        Engine.Frame();
        Program.Command("");
    }

    public static void Do (string commands) {
        foreach (string command in commands.Split(' ')) Assert.True(Program.Command(command));
    }

    public static GameObject Find (string name) => GameObject.Find(name);

    public static dynamic Script (string name) => Find(name).GetComponent<MonoBehaviour>();

    public static (int, int) RobotCell => (Robot.xpos, Robot.ypos);

    public static (int, int) Cell (string name) => (Script(name).xpos, Script(name).ypos);
}
