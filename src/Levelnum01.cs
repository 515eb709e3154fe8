/*
 * Builds a 20-row character grid for level 1 and passes it and the level numbers to static Robot
 * fields. Start fills levelmap before Update first runs. Update copies the rows into
 * Robot.worldmap only while Robot.state is 1, then sets it to 2. It writes lact, lprev and lnext
 * every frame regardless of the state.
 */
using UnityEngine;

public class Levelnum01 : MonoBehaviour
{
    private static int actlevel = 1;
    /// <summary>
    /// This level's own number rather than 0, so it reports itself as its own previous level.
    /// </summary>
    public int prevlevel = actlevel;
    /// <summary>
    /// Computed from the static actlevel when the component is constructed, giving 2; an Inspector
    /// value saved on the component replaces it.
    /// </summary>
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
        levelmap[i] = "````#####```````````"; i++;
        levelmap[i] = "````#```#```````````"; i++;
        levelmap[i] = "````#3``#```````````"; i++;
        levelmap[i] = "``###``3##``````````"; i++;
        levelmap[i] = "``#``3`3`#``````````"; i++;
        levelmap[i] = "###`#`##`#```######`"; i++;
        levelmap[i] = "#```#`##`#####``11#`"; i++;
        levelmap[i] = "#`3``3``````````11#`"; i++;
        levelmap[i] = "#####`###`#x##``11#`"; i++;
        levelmap[i] = "````#`````#########`"; i++;
        levelmap[i] = "````#######`````````"; i++;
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
            // Moving to 2 keeps later frames from copying again until something resets the state
            // to 1.
            Robot.state = 2;
        }


        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
