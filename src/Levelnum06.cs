/*
 * Holds level 6 as a 20-row grid of characters and passes it to the static Robot state. Start
 * fills levelmap. Update answers a Robot.state of 1 by copying each row into Robot.worldmap and
 * setting the state to 2. On every frame it also publishes this level's current, previous and next
 * numbers.
 */
using UnityEngine;

public class Levelnum06 : MonoBehaviour
{
    private static int actlevel = 6;
    /// <summary>
    /// With actlevel 6 this is 5, and nextlevel is 7.
    /// </summary>
    public int prevlevel = actlevel - 1;
    public int nextlevel = actlevel + 1;
    public string[] levelmap;

    public char mapplace;

    void Start()
    {
        int i = 0;
        // Twenty slots match the twenty assignments below; one more would throw
        // IndexOutOfRangeException.
        levelmap = new string[20];
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "```######``###``````"; i++;
        levelmap[i] = "```#11``#`##x##`````"; i++;
        levelmap[i] = "```#11``###```#`````"; i++;
        levelmap[i] = "```#11`````33`#`````"; i++;
        levelmap[i] = "```#11``#`#`3`#`````"; i++;
        levelmap[i] = "```#11###`#`3`#`````"; i++;
        levelmap[i] = "```####`3`#3``#`````"; i++;
        levelmap[i] = "``````#``3#`3`#`````"; i++;
        levelmap[i] = "``````#`3``3``#`````"; i++;
        levelmap[i] = "``````#``##```#`````"; i++;
        levelmap[i] = "``````#########`````"; i++;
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
            // Robot.worldmap must accept indexes 0 to 19, or this loop throws.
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
