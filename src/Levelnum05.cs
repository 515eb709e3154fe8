/*
 * Supplies level 5's layout as 20 strings and shares it through static Robot fields. Start builds
 * levelmap. Each Update copies the rows into Robot.worldmap when Robot.state is 1 and then sets
 * the state to 2, which ends the request. Afterwards it reports actlevel, prevlevel and nextlevel
 * to Robot.lact, Robot.lprev and Robot.lnext.
 */
using UnityEngine;

public class Levelnum05 : MonoBehaviour
{
    private static int actlevel = 5;
    /// <summary>
    /// Evaluated once at construction: actlevel 5 gives prevlevel 4 and nextlevel 6.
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
        levelmap[i] = "`````````#####``````"; i++;
        levelmap[i] = "`````````#```#####``"; i++;
        levelmap[i] = "`````````#`#3##``#``"; i++;
        levelmap[i] = "`````````#`````3`#``"; i++;
        levelmap[i] = "`#########`###```#``"; i++;
        levelmap[i] = "`#1111``##`3``3###``"; i++;
        levelmap[i] = "`#1111````3`33`##```"; i++;
        levelmap[i] = "`#1111``##3``3`x#```"; i++;
        levelmap[i] = "`#########``3``##```"; i++;
        levelmap[i] = "`````````#`3`3``#```"; i++;
        levelmap[i] = "`````````###`##`#```"; i++;
        levelmap[i] = "```````````#````#```"; i++;
        levelmap[i] = "```````````######```"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
        levelmap[i] = "````````````````````"; i++;
    }

    // Update is called once per frame
    void Update()
    {
        // Unity runs Start before this component's first Update, so levelmap is already filled
        // when a state of 1 is seen.
        if (Robot.state == 1)
        {
            for (int i = 0; i < 20; i++)
            {
                Robot.worldmap[i] = levelmap[i];
            }
            // Marks the request as served so the copy is skipped on later frames.
            Robot.state = 2;
        }


        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
