/*
 * Supplies level 15 as a 20-row character grid through the shared static Robot fields. Start fills
 * levelmap before the first Update. Update copies all rows into Robot.worldmap when Robot.state is
 * 1, then changes the state to 2. After that check, every frame writes the current, previous and
 * next level numbers.
 */
using UnityEngine;

public class Levelnum15 : MonoBehaviour
{
    private static int actlevel = 15;
    /// <summary>
    /// actlevel 15 yields prevlevel 14 and nextlevel 16; Inspector values override them.
    /// </summary>
    public int prevlevel = actlevel - 1;
    public int nextlevel = actlevel + 1;
    public string[] levelmap;

    public char mapplace;
    // Start is called before the first frame update
    void Start()
    {
        int i = 0;
        // Any levelmap set in the Inspector is replaced by this new array.
        levelmap = new string[20];
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````########````````"; i++;
        levelmap[i] = "````#```#``#````````"; i++;
        levelmap[i] = "````#``3```#````````"; i++;
        levelmap[i] = "``###`#3```####`````"; i++;
        levelmap[i] = "``#``3``##3```#`````"; i++;
        levelmap[i] = "``#``#`x`3`#`3#`````"; i++;
        levelmap[i] = "``#``#``````3`####``"; i++;
        levelmap[i] = "``##`####3##`````#``"; i++;
        levelmap[i] = "``#`3#11111#`#```#``"; i++;
        levelmap[i] = "``#``311**1`3#`###``"; i++;
        levelmap[i] = "`##``#11111#```#````"; i++;
        levelmap[i] = "`#```###`#######````"; i++;
        levelmap[i] = "`#`33``#``#`````````"; i++;
        levelmap[i] = "`#``#`````#`````````"; i++;
        levelmap[i] = "`######```#`````````"; i++;
        levelmap[i] = "``````#####`````````"; i++;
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

        // Runs every frame, even when no copy took place.
        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
