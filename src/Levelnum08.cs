/*
 * Describes level 8 as 20 character rows and loads them into the static Robot map on request.
 * Start fills levelmap first. While Robot.state is 1, Update copies the rows into Robot.worldmap
 * and then sets the state to 2. Current, previous and next level numbers go to Robot every frame.
 */
using UnityEngine;

public class Levelnum08 : MonoBehaviour
{
    private static int actlevel = 8;
    /// <summary>
    /// actlevel 8 gives prevlevel 7 and nextlevel 9 at construction; Inspector values replace them.
    /// </summary>
    public int prevlevel = actlevel - 1;
    public int nextlevel = actlevel + 1;
    public string[] levelmap;

    public char mapplace;

    void Start()
    {
        int i = 0;
        levelmap = new string[20];
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "```####`````````````"; i++;
        levelmap[i] = "```#``###########```"; i++;
        levelmap[i] = "```#````3```3`3`#```"; i++;
        levelmap[i] = "```#`3#`3`#``3``#```"; i++;
        levelmap[i] = "```#``3`3``#````#```"; i++;
        levelmap[i] = "`###`3#`#``####`#```"; i++;
        levelmap[i] = "`#x#3`3`3``##```#```"; i++;
        levelmap[i] = "`#````3`#3#```#`#```"; i++;
        levelmap[i] = "`#```3````3`3`3`#```"; i++;
        levelmap[i] = "`#####``#########```"; i++;
        levelmap[i] = "```#``````#`````````"; i++;
        levelmap[i] = "```#``````#`````````"; i++;
        levelmap[i] = "```#111111#`````````"; i++;
        levelmap[i] = "```#111111#`````````"; i++;
        levelmap[i] = "```#111111#`````````"; i++;
        levelmap[i] = "```########`````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
    }

    // Update is called once per frame
    void Update()
    {
        if (Robot.state == 1)
        {
            // The bound must equal levelmap's length of 20, or rows are missed or an index throws.
            for (int i = 0; i < 20; i++)
            {
                Robot.worldmap[i] = levelmap[i];
            }
            Robot.state = 2;
        }

        // Runs every frame regardless of the state check above.
        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
