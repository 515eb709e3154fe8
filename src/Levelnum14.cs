/*
 * Stores level 14's 20-row map and passes it, along with level numbers, to static Robot fields.
 * Start fills levelmap first. When Robot.state is 1, Update copies the rows into Robot.worldmap
 * and sets the state to 2. It writes lact, lprev and lnext every frame.
 */
using UnityEngine;

public class Levelnum14 : MonoBehaviour
{
    private static int actlevel = 14;
    /// <summary>
    /// With actlevel 14 this gives 13, and nextlevel gives 15.
    /// </summary>
    public int prevlevel = actlevel - 1;
    public int nextlevel = actlevel + 1;
    public string[] levelmap;

    public char mapplace;
    // Start is called before the first frame update
    void Start()
    {
        int i = 0;
        levelmap = new string[20];
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````#######`````"; i++;
        levelmap[i] = "``#######`````#`````"; i++;
        levelmap[i] = "``#`````#`3x3`#`````"; i++;
        levelmap[i] = "``#33`#```#########`"; i++;
        levelmap[i] = "``#`###111111##```#`"; i++;
        levelmap[i] = "``#```3111111##`#`#`"; i++;
        levelmap[i] = "``#`###111111`````#`"; i++;
        levelmap[i] = "`##```####`###`#3##`"; i++;
        levelmap[i] = "`#``#3```#``3``#`#``"; i++;
        levelmap[i] = "`#``3`333``#`3##`#``"; i++;
        levelmap[i] = "`#```3`3`###33`#`#``"; i++;
        levelmap[i] = "`#####`````3```#`#``"; i++;
        levelmap[i] = "`````###`###```#`#``"; i++;
        levelmap[i] = "```````#`````#```#``"; i++;
        levelmap[i] = "```````########``#``"; i++;
        levelmap[i] = "``````````````####``"; i++;
        levelmap[i] = "````````````````````"; i++;
    }

    // Update is called once per frame
    void Update()
    {
        if (Robot.state == 1)
        {
            // The loop bound and levelmap's length are both 20; changing one without the other
            // misses rows or throws.
            for (int i = 0; i < 20; i++)
            {
                Robot.worldmap[i] = levelmap[i];
            }
            // Ends the request until the state is set back to 1.
            Robot.state = 2;
        }

        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
