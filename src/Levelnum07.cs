/*
 * Gives level 7's 20-row map to the shared static Robot fields and reports the level numbers.
 * Start creates levelmap. Update checks Robot.state: when it is 1, every row is copied into
 * Robot.worldmap and the state becomes 2. The level numbers are written on every frame.
 */
using UnityEngine;

public class Levelnum07 : MonoBehaviour
{
    private static int actlevel = 7;
    /// <summary>
    /// For actlevel 7 the initializers give 6 and 8.
    /// </summary>
    public int prevlevel = actlevel - 1;
    public int nextlevel = actlevel + 1;
    public string[] levelmap;

    public char mapplace;

    void Start()
    {
        int i = 0;
        // Any array assigned in the Inspector is replaced here.
        levelmap = new string[20];
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "```````````#####````"; i++;
        levelmap[i] = "`````#######```##```"; i++;
        levelmap[i] = "````##`#`x##`33`#```"; i++;
        levelmap[i] = "````#````3``````#```"; i++;
        levelmap[i] = "````#``3``###```#```"; i++;
        levelmap[i] = "````###`#####3###```"; i++;
        levelmap[i] = "````#`3``###`11#````"; i++;
        levelmap[i] = "````#`3`3`3`111#````"; i++;
        levelmap[i] = "````#````###111#````"; i++;
        levelmap[i] = "````#`33`#`#111#````"; i++;
        levelmap[i] = "````#``###`#####````"; i++;
        levelmap[i] = "````####````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
    }

    // Update is called once per frame
    void Update()
    {
        if (Robot.state == 1)
        {
            for (int i = 0; i < 20; i++)
            {
                Robot.worldmap[i] = levelmap[i];
            }
            // Changing to 2 stops the repeated copy until the state is reset to 1.
            Robot.state = 2;
        }

        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
