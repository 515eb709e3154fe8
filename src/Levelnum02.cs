/*
 * Provides the 20-row character grid for level 2 and reports level numbers through static Robot
 * fields. Start fills levelmap, and each Update checks Robot.state. When the state is 1, Update
 * copies all rows into Robot.worldmap and sets the state to 2. After that check, every Update
 * writes actlevel, prevlevel and nextlevel into Robot.lact, Robot.lprev and Robot.lnext.
 */
using UnityEngine;

public class Levelnum02 : MonoBehaviour
{
    private static int actlevel = 2;
    /// <summary>
    /// With actlevel 2 this yields 1, and nextlevel below yields 3; Inspector values override both.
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
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````############````"; i++;
        levelmap[i] = "````#11``#`````###``"; i++;
        levelmap[i] = "````#11``#`3``3``#``"; i++;
        levelmap[i] = "````#11``#3####``#``"; i++;
        levelmap[i] = "````#11````x`##``#``"; i++;
        levelmap[i] = "````#11``#`#``3`##``"; i++;
        levelmap[i] = "````######`##3`3`#``"; i++;
        levelmap[i] = "``````#`3``3`3`3`#``"; i++;
        levelmap[i] = "``````#````#`````#``"; i++;
        levelmap[i] = "``````############``"; i++;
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
                // Only string references are stored; C# strings are immutable, so changes made
                // through the shared map cannot alter these rows in place.
                Robot.worldmap[i] = levelmap[i];
            }
            Robot.state = 2;
        }


        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
