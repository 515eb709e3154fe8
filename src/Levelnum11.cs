/*
 * Provides level 11's layout as 20 strings and exchanges it with static Robot fields. Start fills
 * levelmap. Update watches Robot.state: at 1 it copies every row into Robot.worldmap and sets the
 * state to 2. Afterwards it writes this level's numbers to Robot.lact, Robot.lprev and Robot.lnext
 * on every frame.
 */
using UnityEngine;

public class Levelnum11 : MonoBehaviour
{
    private static int actlevel = 11;
    /// <summary>
    /// actlevel 11 gives prevlevel 10 and nextlevel 12.
    /// </summary>
    public int prevlevel = actlevel - 1;
    public int nextlevel = actlevel + 1;
    public string[] levelmap;

    public char mapplace;
    // Start is called before the first frame update
    void Start()
    {
        int i = 0;
        // A fresh array overrides any Inspector contents, and the twenty rows below fill it
        // exactly.
        levelmap = new string[20];
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "```````````####`````"; i++;
        levelmap[i] = "``````####`#``#`````"; i++;
        levelmap[i] = "````###`x###3`#`````"; i++;
        levelmap[i] = "```##``````3``#`````"; i++;
        levelmap[i] = "``##``3`33##`##`````"; i++;
        levelmap[i] = "``#``#3##`````#`````"; i++;
        levelmap[i] = "``#`#`3`33`#`###````"; i++;
        levelmap[i] = "``#```3`#``#`3`#####"; i++;
        levelmap[i] = "`####````#``33`#```#"; i++;
        levelmap[i] = "`####`##`3`````````#"; i++;
        levelmap[i] = "`#1````###``########"; i++;
        levelmap[i] = "`#11`11#`####```````"; i++;
        levelmap[i] = "`#111#1#````````````"; i++;
        levelmap[i] = "`#11111#````````````"; i++;
        levelmap[i] = "`#######````````````"; i++;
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
            // Without this, the copy would run on every frame while the state stays 1.
            Robot.state = 2;
        }

        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
