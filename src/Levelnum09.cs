/*
 * Supplies level 9's 20-row grid and the level numbers to static Robot fields. Start fills
 * levelmap before the first Update. A Robot.state of 1 makes Update copy each row into
 * Robot.worldmap and move the state to 2. Each frame the level numbers are then written to Robot.
 */
using UnityEngine;

public class Levelnum09 : MonoBehaviour
{
    private static int actlevel = 9;
    /// <summary>
    /// With actlevel 9 this gives 8, and nextlevel gives 10.
    /// </summary>
    public int prevlevel = actlevel - 1;
    public int nextlevel = actlevel + 1;
    public string[] levelmap;

    public char mapplace;

    void Start()
    {
        int i = 0;
        levelmap = new string[20];
        // The blank lines between assignments do not affect indexing; i still advances once per
        // row, reaching 19 at the last row.
        levelmap[i] = "````````````````````"; i++;

        levelmap[i] = "````````````````````"; i++;

        levelmap[i] = "```````````#######``"; i++;

        levelmap[i] = "```````````#``111#``"; i++;

        levelmap[i] = "```````#####``111#``"; i++;

        levelmap[i] = "```````#``````1`1#``"; i++;

        levelmap[i] = "```````#``##``111#``"; i++;

        levelmap[i] = "```````##`##``111#``"; i++;

        levelmap[i] = "``````###`########``"; i++;

        levelmap[i] = "``````#`333`##``````"; i++;

        levelmap[i] = "``#####``3`3`#####``"; i++;

        levelmap[i] = "`##```#3`3```#```#``"; i++;

        levelmap[i] = "`#x`3``3````3``3`#``"; i++;

        levelmap[i] = "`######`33`3`#####``"; i++;

        levelmap[i] = "``````#``````#``````"; i++;

        levelmap[i] = "``````########``````"; i++;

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
            // Ends the load request, so later frames only refresh the level numbers.
            Robot.state = 2;
        }

        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
