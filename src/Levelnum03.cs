/*
 * Defines level 3 as a 20-row character grid and hands it to the static Robot state on request.
 * Start must fill levelmap first, which Unity ensures by running Start before this component's
 * first Update. A Robot.state of 1 triggers a row-by-row copy into Robot.worldmap and a switch to
 * state 2. The three level numbers are published every frame.
 */
using UnityEngine;

public class Levelnum03 : MonoBehaviour
{
    private static int actlevel = 3;
    /// <summary>
    /// For actlevel 3 this gives 2, and nextlevel gives 4.
    /// </summary>
    public int prevlevel = actlevel - 1;
    public int nextlevel = actlevel + 1;
    public string[] levelmap;

    public char mapplace;
    // Start is called before the first frame update
    void Start()
    {
        // i is advanced after each assignment, so every row lands at the next index; after the
        // last row it equals 20 and is not read again.
        int i = 0;
        levelmap = new string[20];
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "`````````########```"; i++;
        levelmap[i] = "`````````#`````x#```"; i++;
        levelmap[i] = "`````````#`3#3`##```"; i++;
        levelmap[i] = "`````````#`3``3#````"; i++;
        levelmap[i] = "`````````##3`3`#````"; i++;
        levelmap[i] = "`#########`3`#`###``"; i++;
        levelmap[i] = "`#1111``##`3``3``#``"; i++;
        levelmap[i] = "`##111````3``3```#``"; i++;
        levelmap[i] = "`#1111``##########``"; i++;
        levelmap[i] = "`########```````````"; i++;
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
            // Without this change the rows would be copied again on every frame while the state
            // stays 1.
            Robot.state = 2;
        }


        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
