/*
 * Each test loads a level scene through Play, sends space-separated commands that must all be
 * accepted, then reads the static Robot fields and the scene objects. Box and place cells come
 * from each object's xpos and ypos, and are checked against the level's text map and the sprite
 * positions. Load sets a fresh data folder and loads the scene again, so one test can load several
 * levels in turn.
 */
using UnityEngine;
using Xunit;
using static Play;

public class RobotTests {

    const string Solution55 = "up up up up left left left up right right left left left left left down down right up left up right right right down left left down down down down down left left up right down right up up up up left up right right right right right up right down down up left left left up right right down right down right right right right right right right down down right down down left up up up right up left left left left left left up left down";

    [Fact]
    public void LevelOneStandsOnItsMapCells () {
        Load(1);
        string[] rows = Script("Level").levelmap;
        Assert.Equal('x', rows[Robot.ypos][Robot.xpos]);
        // World x is xpos times 0.72 plus 4.32, so the start column 11 gives 12.24. World y is
        // ypos times -0.72, so row 12 gives -8.64.
        Assert.Equal(Robot.xpos * 0.72f + 4.32f, Find("Robot").transform.position.x, 3);
        Assert.Equal(Robot.ypos * -0.72f, Find("Robot").transform.position.y, 3);
        for (int n = 2; n <= 7; n++) {
            (int x, int y) = Cell("Box" + n);
            Assert.Equal('3', rows[y][x]);
            Assert.Equal(x * 0.72f + 4.32f, Find("Box" + n).transform.position.x, 3);
        }
        for (int n = 1; n <= 6; n++) {
            (int x, int y) = Cell("Okplace" + n);
            Assert.Equal('1', rows[y][x]);
        }
        // Level one uses Box2 to Box7 and Okplace1 to Okplace6, and the spare Box8 and Okplace7
        // stay at (30, 30).
        Assert.Equal((30, 30), Cell("Box8"));
        Assert.Equal((30, 30), Cell("Okplace7"));
        Assert.Equal(0, Robot.hits);
        Assert.Equal(6, Robot.maxhits);
    }

    [Fact]
    public void WallsEdgesAndBlockedBoxesStopTheRobot () {
        Load(1);
        Do("down");
        Assert.Equal((11, 12), RobotCell);
        // The sixth left pushes Box7 from (5, 11) to (4, 11).
        Do("up left left left left left left");
        Assert.Equal((5, 11), RobotCell);
        Assert.Equal((4, 11), Cell("Box7"));
        // Box4 against Box2.
        Do("up up up up");
        Assert.Equal((5, 8), RobotCell);
        Assert.Equal((5, 7), Cell("Box4"));
        // Box4 against a wall.
        Do("right up left");
        Assert.Equal((6, 7), RobotCell);
        Assert.Equal((5, 7), Cell("Box4"));
        // The map is read row by row, 20 cells wide, so cell (5, 7) is index 145.
        Assert.Equal(4, Robot.map[7 * 20 + 5]);

        Load(0);
        Do("up left left");
        // The edges of level 0 keep the robot at (0, 0).
        Assert.Equal((0, 0), RobotCell);
    }

    [Fact]
    public void LevelFiftyFiveIsSolved () {
        Load(55);
        Do(Solution55);
        Assert.Equal(4, Robot.hits);
        Assert.Equal(4, Robot.maxhits);
        for (int n = 2; n <= 5; n++)
            Assert.Same(Script("Box" + n).spr1, Find("Box" + n).GetComponent<SpriteRenderer>().sprite);
        Assert.Equal(1, Robot.gameover);
        Assert.Equal(55, PlayerPrefs.GetInt("Highlev"));
        Assert.Equal(6.9f, Find("levcompleted").transform.position.x);
        Assert.Equal(100f, Find("levnocompl").transform.position.x);
        (int, int) cell = RobotCell;
        // Once gameover is set, moves are ignored.
        Do("up");
        Assert.Equal(cell, RobotCell);
    }

    [Fact]
    public void UndoTakesBackAPushAndNothingElse () {
        Load(1);
        Do("up left left left left left left undo");
        Assert.Equal((6, 11), RobotCell);
        Assert.Equal((5, 11), Cell("Box7"));
        // Seven moves less one undo leave six history entries.
        Assert.Equal(6, Robot.history);
        // Six undos return the robot to its start, and the seventh finds an empty history and
        // changes nothing.
        Do("undo undo undo undo undo undo undo");
        Assert.Equal((11, 12), RobotCell);
        Assert.Equal(0, Robot.history);
        Assert.Equal((5, 11), Cell("Box7"));
    }

    [Fact]
    public void XEndsTheGame () {
        Load(1);
        Do("up x");
        Assert.Equal(1, Robot.gameover);
        // After x, both the move and the undo are ignored, so the robot stays one row above its
        // start.
        Do("left undo");
        Assert.Equal((11, 11), RobotCell);
        Assert.Equal("level not completed", Program.Show().TrimEnd().Split('\n')[^1]);
    }

    [Fact]
    public void PlusAndMinusLoadTheNeighbours () {
        Load(5);
        Do("plus");
        Assert.Equal(6, Robot.lact);
        Do("minus minus");
        Assert.Equal(4, Robot.lact);
        Load(15);
        // On level 15, plus keeps lact at 15 and the scene keeps its Levelnum15 script.
        Do("plus");
        Assert.Equal(15, Robot.lact);
        Assert.NotNull(Find("Level").GetComponent<Levelnum15>());
    }
}
