/*
 * Loads one fixed 24-row character grid into the shared static Robot fields and reports this
 * level's numbers to them. Start fills levelmap before the first Update. On any frame where
 * Robot.state is 1, Update copies the rows into Robot.worldmap and moves the state to 2, so the
 * copy is not repeated. Every frame it also writes the current, previous and next level numbers.
 */
using UnityEngine;

public class Levelnum0 : MonoBehaviour
{
    /// <summary>
    /// Fixed at 0 and read by the nextlevel initializer, so nextlevel starts at 1, while prevlevel
    /// keeps the int default of 0 unless set in the Inspector.
    /// </summary>
    private static int actlevel = 0; 
    public int prevlevel;
    public int nextlevel = actlevel + 1;
    public string[] levelmap;

    public char mapplace;
    // Start is called before the first frame update
    void Start()
    {
        int i = 0;
        // Replaces any array set in the Inspector; the 24 assignments below fill indexes 0 to 23
        // exactly, and a 25th would throw.
        levelmap = new string[24];
        levelmap[i] = "1x``````````````````````````````````````"; i++;
        levelmap[i] = "````````````````````````````````````````"; i++;
        levelmap[i] = "````````````````````````````````````````"; i++;
        levelmap[i] = "````````````````````````````````````````"; i++;
        levelmap[i] = "````````````````````````````````````````"; i++;
        levelmap[i] = "````````````````````````````````````````"; i++;
        levelmap[i] = "````````````````````````````````````````"; i++;
        levelmap[i] = "````````````````````````````````````````"; i++;
        levelmap[i] = "````````````````````````````````````````"; i++;
        levelmap[i] = "`````````````````````````````#```#``#```"; i++;
        levelmap[i] = "`````#``````#`#``````````````#```#``#```"; i++;
        levelmap[i] = "`````##`#```#`##`````#```````#``##``#```"; i++;
        levelmap[i] = "`````##`#```#`##`````#````#``#``##``#```"; i++;
        levelmap[i] = "`````####```#`###````#````#``#``##``#```"; i++;
        levelmap[i] = "````#####``##`###`#``#`#``#``#``##``#```"; i++;
        levelmap[i] = "````#####``##`###`#`##`#``#``#``###`##``"; i++;
        levelmap[i] = "````#####``######`#`##`#``##`#``###`###`"; i++;
        levelmap[i] = "````#####``########`##`#``####``###`###`"; i++;
        levelmap[i] = "````#####``########`##`##`####``###`###`"; i++;
        levelmap[i] = "````#####`#########`##`##`####``#######`"; i++;
        levelmap[i] = "````#####`############`##`####``#######`"; i++;
        levelmap[i] = "````#####`############`#######``#######`"; i++;
        levelmap[i] = "````###################################`"; i++;
        levelmap[i] = "3```###################################`"; i++;
    }



    // Update is called once per frame
    void Update()
    {
        if (Robot.state == 1)
        {
            // The bound of 24 matches this level's row count rather than 20, so Robot.worldmap
            // must accept indexes up to 23.
            for (int i = 0; i < 24; i++)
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
