using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static Play;

public class HostTests {

    [Fact]
    public void TheScreenShowsTheLevelInItsOwnSigns () {
        Load(49);
        string[] rows = Script("Level").levelmap;
        // Show ends each line with Environment.NewLine, so carriage returns are dropped before
        // comparing with the rows joined by \n.
        Assert.StartsWith(string.Join("\n", rows) + "\n", Program.Show().Replace("\r", ""));
        // "jump" is not in the command table, so Command returns false without pressing or running
        // frames, and the robot stays on its start cell.
        Assert.False(Program.Command("jump"));
        Assert.Equal((9, 15), RobotCell);
    }

    [Fact]
    public void TheHudShowsLevelScoreFolderHitsAndMax () {
        Load(7);
        Assert.Equal("Level:\n   07\n\nScore\n0/55\n" + Application.persistentDataPath, GUI.labels[0]);
        Assert.Equal("\n   hits\n   0\n   max\n   11", GUI.labels[1]);
    }

    [Fact]
    public void MusicChangesTrackAndStopsOnMusicStop () {
        Load(1);
        AudioSource source = Find("labeltext").GetComponent<AudioSource>();
        AudioClip first = source.playing;
        Assert.NotNull(first);
        // A clip of 4 seconds plays for 4 × 60 = 240 frames, so 300 frames reach past its end; the
        // loop stops once another clip plays.
        for (int i = 0; i < 300 && (source.playing == first || source.playing == null); i++) Engine.Frame();
        Assert.NotNull(source.playing);
        Assert.NotEqual(first, source.playing);
        PlayerPrefs.SetInt("MusicStop", 1);
        Engine.Frame();
        Assert.False(source.isPlaying);
    }

    [Fact]
    public void TheBackdropSwapsAfterThreeAndEighteenMoves () {
        Load(1);
        Sprite Backdrop () => Find("Background_info").GetComponent<SpriteRenderer>().sprite;
        dynamic info = Script("Background_info");
        // Three moves keep the first backdrop and the fourth swaps it; eighteen moves in all keep
        // the second, and the nineteenth brings the third.
        Do("up down up");
        Assert.Same(info.spr0, Backdrop());
        Do("down");
        Assert.Same(info.spr1, Backdrop());
        Do("up down up down up down up down up down up down up down");
        Assert.Same(info.spr1, Backdrop());
        Do("up");
        Assert.Same(info.spr2, Backdrop());
    }

    [Fact]
    public void APressedButtonStandsLowerUntilReleased () {
        Load(1);
        Transform up = Find("buttonup").transform;
        Input.Press(Camera.main.WorldToScreenPoint(up.position));
        // In this frame the press counts as down, so Robot lowers the button by 0.1; the next
        // frame sees the button as up, and it goes back.
        Engine.Frame();
        Assert.Equal(-5.3f, up.position.y, 3);
        Assert.Equal(100f, Find("navigation").transform.position.x);
        Assert.Equal((11, 11), RobotCell);
        Engine.Frame();
        Assert.Equal(-5.2f, up.position.y, 3);
    }

    [Fact]
    public void LevelZeroShowsItsWallsAndTheAlienLeaves () {
        Load(0);
        string[] rows = Script("Level").levelmap;
        int shown = 0;
        for (int row = 0; row < 20; row++)
            for (int column = 0; column < 40; column++) {
                MonoBehaviour wall = Find("Wall " + column + "," + row).GetComponent<MonoBehaviour>();
                dynamic w = wall;
                // Each tile's cell is read from where it stands; the level's rows are offset by 4
                // against the 20 rows of tiles.
                bool isWall = rows[w.ypos + 4][w.xpos] == '#';
                Assert.Equal(isWall, wall.GetComponent<SpriteRenderer>().sortingOrder > 0);
                if (isWall) {
                    // This is the same placement Robot uses for 40-wide levels: 0.36 per column,
                    // starting at 4.32.
                    Assert.Equal(w.xpos * 0.36f + 4.32f, wall.transform.position.x, 3);
                    shown++;
                }
            }
        Assert.Equal(322, shown);

        Input.Press(Camera.main.WorldToScreenPoint(Find("buttonx").transform.position));
        var cells = new List<(int, int)>();
        SpriteRenderer alien = Find("Alien").GetComponent<SpriteRenderer>();
        for (int i = 0; i < 1000; i++) {
            Engine.Frame();
            Vector3 p = Find("Alien").transform.position;
            var cell = ((int)System.Math.Round((p.x - 4.32f) / 0.36f), (int)System.Math.Round((p.y - 0.08f) / -0.36f) - 14);
            // Only visible cells that differ from the last one are kept, so each step of the path
            // appears once.
            if (alien.sortingOrder >= 0 && (cells.Count == 0 || cells[^1] != cell)) cells.Add(cell);
        }
        Assert.Equal((1, 0), cells[0]);
        // Down the robot's column to row 26 (row 25 and 26 fall in one frame), then right along it.
        int turn = cells.IndexOf((1, 26));
        for (int i = 1; i < cells.Count; i++)
            Assert.True(i <= turn ? cells[i].Item1 == 1 && cells[i].Item2 > cells[i - 1].Item2
                : cells[i] == (cells[i - 1].Item1 + 1, 26));
        Assert.Equal((41, 26), cells[^1]);
        Assert.Equal(-10, alien.sortingOrder);

        Assert.Equal((0, 23), Cell("Box1"));
        Assert.Equal(-10, Find("Box1").GetComponent<SpriteRenderer>().sortingOrder);
        Assert.Same(Script("Box1").spr0, Find("Box1").GetComponent<SpriteRenderer>().sprite);
    }
}
