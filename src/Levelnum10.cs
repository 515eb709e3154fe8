/*
 * Stores level 10 as 20 character rows and hands them to the shared static Robot map. Start builds
 * levelmap. Update copies the rows into Robot.worldmap when Robot.state is 1, then sets the state
 * to 2. The current, previous and next level numbers are published every frame.
 */
using UnityEngine;

public class Levelnum10 : MonoBehaviour
{
    private static int actlevel = 10;
    /// <summary>
    /// For actlevel 10 this yields 9, and nextlevel yields 11.
    /// </summary>
    public int prevlevel = actlevel - 1;
    public int nextlevel = actlevel + 1;
    public string[] levelmap;

    public char mapplace;

    void Start()
    {
        int i = 0;
        levelmap = new string[20];

        // Counting the spaced-out assignments gives exactly 20, matching the array length.
        levelmap[i] = "````````````````````"; i++;


        levelmap[i] = "`###``#############`"; i++;

        levelmap[i] = "##x####```````#```#`"; i++;

        levelmap[i] = "#`33```33``3`3`111#`"; i++;

        levelmap[i] = "#``333#````3``#111#`"; i++;

        levelmap[i] = "#`3```#`33`33`#111#`"; i++;

        levelmap[i] = "###```#``3````#111#`"; i++;

        levelmap[i] = "#`````#`3`3`3`#111#`"; i++;

        levelmap[i] = "#````######`###111#`"; i++;

        levelmap[i] = "##`#``#``3`3``#111#`"; i++;

        levelmap[i] = "#``##`#`33`3`3##11#`"; i++;

        levelmap[i] = "#`11#`#``3``````#1#`"; i++;

        levelmap[i] = "#`11#`#`333`333`#1#`"; i++;

        levelmap[i] = "#####`#```````#`#1#`"; i++;

        levelmap[i] = "````#`#########`#1#`"; i++;

        levelmap[i] = "````#```````````#1#`"; i++;

        levelmap[i] = "````###############`"; i++;

        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;

    }

    // Update is called once per frame
    void Update()
    {
        if (Robot.state == 1)
        {
            // Robot.worldmap must accept indexes up to 19 for this copy to succeed.
            for (int i = 0; i < 20; i++)
            {
                Robot.worldmap[i] = levelmap[i];
            }
            Robot.state = 2;
        }

        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
