/*
 * Holds level 12's 20-row character grid and gives it to static Robot fields on request. Start
 * fills levelmap before the first Update. When Robot.state is 1, Update copies the rows into
 * Robot.worldmap and moves the state to 2. Every frame it also reports the current, previous and
 * next level numbers.
 */
using UnityEngine;

public class Levelnum12 : MonoBehaviour
{
    private static int actlevel = 12;
    /// <summary>
    /// With actlevel 12 this is 11, and nextlevel is 13.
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
        levelmap[i] = "`################```"; i++;
        levelmap[i] = "`#``````````````#```"; i++;
        levelmap[i] = "`#`#`######`````#```"; i++;
        levelmap[i] = "`#`#``3`3`3`3#``#```"; i++;
        levelmap[i] = "`#`#```3x3```##`##``"; i++;
        levelmap[i] = "`#`#``3`3`3###111#``"; i++;
        levelmap[i] = "`#`#```3`3``##111#``"; i++;
        levelmap[i] = "`#`###333`3`##111#``"; i++;
        levelmap[i] = "`#`````#`##`##111#``"; i++;
        levelmap[i] = "`#####```##`##111#``"; i++;
        levelmap[i] = "`````#####`````###``"; i++;
        levelmap[i] = "`````````#`````#````"; i++;
        levelmap[i] = "`````````#######````"; i++;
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
                // Only references to the row strings are copied, and the strings cannot be
                // modified in place.
                Robot.worldmap[i] = levelmap[i];
            }
            Robot.state = 2;
        }

        // These writes follow the state check on every frame.
        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
