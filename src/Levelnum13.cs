/*
 * Defines level 13 as 20 character rows and loads them into the static Robot map. Start creates
 * levelmap. Update copies each row into Robot.worldmap while Robot.state is 1 and then sets the
 * state to 2, so the copy is made once per request. The three level numbers are published to Robot
 * each frame.
 */
using UnityEngine;

public class Levelnum13 : MonoBehaviour
{
    private static int actlevel = 13;
    /// <summary>
    /// actlevel 13 gives 12 here and 14 for nextlevel.
    /// </summary>
    public int prevlevel = actlevel - 1;
    public int nextlevel = actlevel + 1;
    public string[] levelmap;

    public char mapplace;
    // Start is called before the first frame update
    void Start()
    {
        int i = 0;
        // Twenty slots fit the twenty assignments exactly; a 21st would throw.
        levelmap = new string[20];
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "```#########````````"; i++;
        levelmap[i] = "``##```##``#####````"; i++;
        levelmap[i] = "###`````#``#````###`"; i++;
        levelmap[i] = "#``3`#3`#``#``111`#`"; i++;
        levelmap[i] = "#`#`3#x3##`#`#1#1`#`"; i++;
        levelmap[i] = "#``#`#3``#````1`1`#`"; i++;
        levelmap[i] = "#`3````3`#`#`#1#1`#`"; i++;
        levelmap[i] = "#```##``##3`3`1`1`#`"; i++;
        levelmap[i] = "#`3`#```#``#3#1#1`#`"; i++;
        levelmap[i] = "##`3``3```3``3111`#`"; i++;
        levelmap[i] = "`#3`######````##``#`"; i++;
        levelmap[i] = "`#``#````##########`"; i++;
        levelmap[i] = "`####```````````````"; i++;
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
            // Marks the load as done so later frames skip the loop.
            Robot.state = 2;
        }

        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
