using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The game's controller: holds the level that the other scripts read, moves the robot on the
/// buttons, pushes the boxes and tells when every target holds one.
/// </summary>
public class Robot : MonoBehaviour {

    public static int state; // 1 asks the level for its map, 2 the map is copied, 3 play
    public static string[] worldmap = new string[24];
    public static int[] map = new int[24 * 40]; // -1 wall, a box number, or 0
    public static int[] xbox = new int[42], ybox = new int[42]; // by box number, 1..41
    public static int[] xboxdelta = new int[42], yboxdelta = new int[42];
    public static int[] okx = new int[41], oky = new int[41]; // by target number, 1..40
    public static int[] okplaces = new int[41]; // 0 while a box stands on the target
    public static int xpos, ypos; // the current location of the robot
    public static int lact, lprev, lnext;
    public static int newmap, history, actloop, gameover, hits, maxhits;

    private int width = 20, height = 20;
    private List<int[]> moves = new List<int[]>(); // x step, y step and the box pushed (0 for none)

    // Use this for initialization
    void Start () {
        for (int i = 0; i < worldmap.Length; i++) worldmap[i] = "";
        for (int i = 0; i < map.Length; i++) map[i] = 0;
        state = 1;
        newmap = 1;
        history = 0;
        moves.Clear();
        actloop = 0;
        gameover = 0;
    }

    // Update is called once per frame
    void Update () {
        if (state == 2) ReadMap();

        if (state == 3) {
            hits = 0;
            for (int i = 1; i <= maxhits; i++)
                if (okplaces[i] == 0) hits++;

            if (maxhits > 0 && hits == maxhits) {
                if (actloop < 4) {
                    actloop++;
                    if (actloop == 4) {
                        gameover = 1;
                        if (lact > PlayerPrefs.GetInt("Highlev")) {
                            PlayerPrefs.SetInt("Highlev", lact);
                            PlayerPrefs.Save();
                        }
                    }
                }
            } else {
                actloop = 0;
            }

            Vector3 temp = transform.position;
            if (width == 40) {
                temp.x = xpos * 0.36f + 4.32f;
                temp.y = (ypos + 14) * -0.36f;
            } else {
                temp.x = xpos * 0.72f + 4.32f;
                temp.y = ypos * -0.72f;
            }
            transform.position = temp;

            levcompleted.xpos = actloop == 4 ? 6.9f : 100f;
            levnocompl.xpos = actloop == 4 ? 100f : 12f;
        }

        if (Input.GetMouseButtonDown(0)) Press(Camera.main.ScreenToWorldPoint(Input.mousePosition));
    }

    // Numbers the boxes and targets of the copied rows and starts the play.
    private void ReadMap () {
        width = worldmap[0].Length;
        for (int i = 0; i < xbox.Length; i++) {
            xbox[i] = 50;
            ybox[i] = 50;
            xboxdelta[i] = 0;
            yboxdelta[i] = 0;
        }
        for (int i = 0; i < okx.Length; i++) {
            okx[i] = 50;
            oky[i] = 50;
            okplaces[i] = 1;
        }

        int box = width == 40 ? 1 : 2, target = 1;
        for (height = 0; height < worldmap.Length && !string.IsNullOrEmpty(worldmap[height]); height++) {
            for (int x = 0; x < width; x++) {
                char place = worldmap[height][x];
                if (place == '#') map[height * width + x] = -1;
                if (place == 'x') {
                    xpos = x;
                    ypos = height;
                }
                if (place == '3' || place == '*') {
                    xbox[box] = x;
                    ybox[box] = height;
                    box++;
                }
                if (place == '1' || place == '*') {
                    okx[target] = x;
                    oky[target] = height;
                    target++;
                }
            }
        }
        maxhits = target - 1;
        newmap = 0;
        state = 3;
    }

    // Takes the button whose centre is nearest the point, within 1.2 units on each axis.
    private void Press (Vector3 point) {
        float[] x = { buttonup.xpos, buttondown.xpos, buttonleft.xpos, buttonright.xpos,
            buttonundo.xpos, buttonx.xpos, buttonlplus.xpos, buttonlminus.xpos };
        float[] y = { buttonup.ypos, buttondown.ypos, buttonleft.ypos, buttonright.ypos,
            buttonundo.ypos, buttonx.ypos, buttonlplus.ypos + 0.6f, buttonlminus.ypos - 0.6f };
        int pressed = -1;
        float nearest = 0f;
        for (int i = 0; i < x.Length; i++) {
            float dx = Mathf.Abs(point.x - x[i]), dy = Mathf.Abs(point.y - y[i]);
            if (dx <= 1.2f && dy <= 1.2f && (pressed < 0 || dx * dx + dy * dy < nearest)) {
                pressed = i;
                nearest = dx * dx + dy * dy;
            }
        }

        // The pressed button stands 0.1 lower until its own Update puts it back on release.
        switch (pressed) {
            case 0: buttonup.ypos -= 0.1f; Move(0, -1); break;
            case 1: buttondown.ypos -= 0.1f; Move(0, 1); break;
            case 2: buttonleft.ypos -= 0.1f; Move(-1, 0); break;
            case 3: buttonright.ypos -= 0.1f; Move(1, 0); break;
            case 4: buttonundo.ypos -= 0.1f; Undo(); break;
            case 5: buttonx.ypos -= 0.1f; gameover = 1; break;
            case 6: buttonlplus.ypos -= 0.1f; SceneManager.LoadScene(lnext); break;
            case 7: buttonlminus.ypos -= 0.1f; SceneManager.LoadScene(lprev); break;
        }
    }

    private bool Inside (int x, int y) {
        return x >= 0 && x < width && y >= 0 && y < height;
    }

    // One cell, pushing a box when the cell beyond it is free; the box's script applies the delta.
    private void Move (int dx, int dy) {
        if (state != 3 || gameover != 0) return;
        int x = xpos + dx, y = ypos + dy;
        if (!Inside(x, y) || map[y * width + x] < 0) return;

        int box = map[y * width + x];
        if (box > 0) {
            if (!Inside(x + dx, y + dy) || map[(y + dy) * width + x + dx] != 0) return;
            xboxdelta[box] = dx;
            yboxdelta[box] = dy;
        }
        xpos = x;
        ypos = y;
        moves.Add(new int[] { dx, dy, box });
        history = moves.Count;
    }

    // Takes back the last remembered move, with the box it pushed.
    private void Undo () {
        if (gameover != 0 || moves.Count == 0) return;
        int[] move = moves[moves.Count - 1];
        moves.RemoveAt(moves.Count - 1);
        if (move[2] > 0) {
            xboxdelta[move[2]] = -move[0];
            yboxdelta[move[2]] = -move[1];
        }
        xpos -= move[0];
        ypos -= move[1];
        history = moves.Count;
    }
}
