// Stand-ins for the game's Unity scenes: each level's scene built from code, with blank sprites and
// clips as placeholder art and music.
using System;
using System.Reflection;
using UnityEngine;

public static class Scenes {

    static readonly Assembly game = typeof(Robot).Assembly;

    /// <summary>
    /// Registers the builders for build indexes 0 to 15 and 49 to 55.
    /// </summary>
    public static void Register () {
        for (int level = 0; level <= 55; level++) {
            if (level > 15 && level < 49) continue;
            int n = level;
            Engine.scenes[n] = () => Build(n);
        }
    }

    static void Build (int level) {
        var camera = new GameObject("Main Camera");
        camera.transform.position = new Vector3(12f, -6.5f, -10f);
        camera.AddComponent<Camera>().orthographicSize = 7.5f;

        // Robot updates first, so a pressed button shows lowered in the same frame and the map is
        // asked for before the level answers.
        new GameObject("Robot").AddComponent<Robot>();
        foreach (string button in new[] { "buttonup", "buttondown", "buttonleft", "buttonright", "buttonundo", "buttonx", "buttonlplus", "buttonlminus" })
            Add(button, button);
        Add("levcompleted", "levcompleted").transform.position = new Vector3(0f, 0.5f, 1f);
        Add("levnocompl", "levnocompl").transform.position = new Vector3(0f, 0.5f, 1f);
        Add("navigation", "navigation");
        Add("labelTST", "labelTST");
        var music = new GameObject("labeltext");
        music.AddComponent<AudioSource>();
        Component labeltext = music.AddComponent<labeltext>();
        for (int i = 1; i <= 7; i++) Set(labeltext, "music" + i, new AudioClip { name = "music" + i, length = 4f });
        Art(Add("Background_info", "Background_info"), "spr0", "spr1", "spr2");
        Add("Level", level == 0 ? "Levelnum0" : "Levelnum" + level.ToString("00"));

        if (level == 0) {
            Art(Add("Box1", "Box1"), "spr0", "spr1", "spr2", "spr3");
            Art(Add("Okplace1", "Okplace1"));
            Art(Add("Alien", "Alien"), "spr0", "spr1", "spr2", "spr3", "spr4");
            // One tile for each cell of the 40 x 20 wall area; Wall reads its cell from where it stands.
            for (int row = 0; row < 20; row++)
                for (int column = 0; column < 40; column++)
                    Art(Add("Wall " + column + "," + row, "Wall")).transform.position = new Vector3(column * 0.24f, -row * 0.24f, 0f);
            return;
        }
        for (int n = 2; n <= 41; n++) Numbered("Box", n, "Box2", "spr0", "spr1");
        for (int n = 1; n <= 40; n++) Numbered("Okplace", n, "Okplace1");
    }

    // Box{n} or Okplace{n} where the class exists, else the fallback with num set, as the Inspector would.
    static void Numbered (string kind, int n, string fallback, params string[] sprites) {
        Component c = Add(kind + n, game.GetType(kind + n) != null ? kind + n : fallback);
        Set(c, "num", n);
        Art(c, sprites);
    }

    static Component Add (string name, string script) {
        return new GameObject(name).AddComponent(game.GetType(script, true));
    }

    // A sprite renderer and a blank sprite for each named field of the script.
    static Component Art (Component script, params string[] fields) {
        script.gameObject.AddComponent<SpriteRenderer>().sprite = new Sprite { name = script.gameObject.name };
        foreach (string field in fields)
            Set(script, field, new Sprite { name = script.gameObject.name + "." + field });
        return script;
    }

    static void Set (Component script, string field, object value) {
        script.GetType().GetField(field).SetValue(script, value);
    }
}
