/*
 * Stores level 4's 20-row grid and pushes it into the static Robot map when Robot.state signals a
 * load. Start creates and fills levelmap. Update copies every row into Robot.worldmap while the
 * state is 1, then sets the state to 2. It then writes the current, previous and next level
 * numbers into the matching Robot fields.
 */
using UnityEngine;

public class Levelnum04 : MonoBehaviour
{
    private static int actlevel = 4;
    /// <summary>
    /// Example: with actlevel 4, prevlevel starts at 3 and nextlevel at 5.
    /// </summary>
    public int prevlevel = actlevel - 1;
    public int nextlevel = actlevel + 1;
    public string[] levelmap;

    public char mapplace;

    // Start is called before the first frame update
    void Start()
    {
        int i = 0;
        // Creating a new array here discards any levelmap entered in the Inspector.
        levelmap = new string[20];
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````########"; i++;
        levelmap[i] = "````````````#``1111#"; i++;
        levelmap[i] = "`############``1111#"; i++;
        levelmap[i] = "`#````#``3`3```1111#"; i++;
        levelmap[i] = "`#`333#3``3`#``1111#"; i++;
        levelmap[i] = "`#``3`````3`#``1111#"; i++;
        levelmap[i] = "`#`33`#3`3`3########"; i++;
        levelmap[i] = "`#``3`#`````#```````"; i++;
        levelmap[i] = "`##`#########```````"; i++;
        levelmap[i] = "`#````#````##```````"; i++;
        levelmap[i] = "`#`````3```##```````"; i++;
        levelmap[i] = "`#``33#33``x#```````"; i++;
        levelmap[i] = "`#````#````##```````"; i++;
        levelmap[i] = "`###########````````"; i++;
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
            Robot.state = 2;
        }

        // These writes run every frame whether or not a copy happened, so Robot holds this
        // component's numbers after each of its updates.
        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
