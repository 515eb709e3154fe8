/*
 * Builds level 55's grid in Start. Update copies the grid into Robot.worldmap when Robot.state is
 * 1, then sets the state to 2. Every frame it reports the current, previous and next level numbers
 * to Robot. Because nextlevel equals actlevel, Robot.lnext and Robot.lact both read 55.
 */
using UnityEngine;

public class Levelnum55 : MonoBehaviour {
	static int actlevel = 55;
	/// <summary>
	/// This level's own number, so the next level reported is this one.
	/// </summary>
	public int nextlevel = actlevel;
	/// <summary>
	/// The static actlevel is set before this initializer runs, so this gives 54.
	/// </summary>
	public int prevlevel = actlevel - 1;
	public string[] levelmap;
	public char mapplace;

	// Use this for initialization
	void Start () {
		int i = 0;
		levelmap = new string[20];
		levelmap[i] = "````````````````````";i++;
		levelmap[i] = "``##########```####`";i++;
		levelmap[i] = "`##````3`11##`##``#`";i++;
		levelmap[i] = "`#``3````````#````#`";i++;
		levelmap[i] = "``#``####`````````#`";i++;
		levelmap[i] = "```#`#``#11##`##``#`";i++;
		levelmap[i] = "`###``#`#``#`#`#``#`";i++;
		levelmap[i] = "`#`3``#`#x`#```#3`#`";i++;
		levelmap[i] = "`#```#``#``#```#``#`";i++;
		levelmap[i] = "`####```####```####`";i++;
		// Rows 10 to 19 contain only backticks. Update still copies all 20 rows, so the array must
		// keep its full length.
		levelmap[i] = "````````````````````";i++;
		levelmap[i] = "````````````````````";i++;
		levelmap[i] = "````````````````````";i++;
		levelmap[i] = "````````````````````";i++;
		levelmap[i] = "````````````````````";i++;
		levelmap[i] = "````````````````````";i++;
		levelmap[i] = "````````````````````";i++;
		levelmap[i] = "````````````````````";i++;
		levelmap[i] = "````````````````````";i++;
		levelmap[i] = "````````````````````";i++;
	}
	
	// Update is called once per frame
	void Update () {
		if (Robot.state == 1){
			for(int i =0; i < 20; i++){
				Robot.worldmap[i] = levelmap[i];
			}
			Robot.state = 2;
		}
		Robot.lact = actlevel;
		Robot.lprev = prevlevel;
		Robot.lnext = nextlevel;
	}
}
