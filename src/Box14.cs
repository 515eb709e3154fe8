/*
 * Keeps box 14 in step with Robot's static box tables on a 20-wide map. Placement copies
 * xbox/ybox[num] into xpos/ypos and then sets xbox[num] to 30 so it is read only once. Moves use
 * up xboxdelta/yboxdelta, and the box's cell in Robot.map holds num.
 */
using UnityEngine;

public class Box14 : MonoBehaviour {

    private SpriteRenderer sprite;
    public int num = 14; // the number of the robot
    public int xpos = 30, ypos = 30; // the current location of the robot
    public Sprite spr0;
    public Sprite spr1;

    // Use this for initialization
    void Start () {
		
    }
	
    // Update is called once per frame
    void Update () {
        Vector3 temp = new Vector3(transform.position.x, transform.position.y, transform.position.y);
        sprite = GetComponent<SpriteRenderer>();

        if (Robot.actloop == 4)
            gameObject.GetComponent<SpriteRenderer>().sprite = spr1;

        //handle the positions of all the robots
        if (Robot.state > 2 && (Robot.xbox[num] < 30)) {
            xpos = Robot.xbox[num];
            ypos = Robot.ybox[num];

            // Each cell is 0.72 units wide, so column 3 lands at 0.72*3 + 4.32 = 6.48.
            temp.x = xpos * 0.72f + 4.32f;
            temp.z = -0.01f * xpos;
            // Rows run down the screen, with row 2 at -1.44.
            temp.y = ypos * -0.72f;

            sprite.sortingOrder = (xpos+1) * (ypos+1) * 10;
            transform.position = temp;
            Robot.xbox[num] = 30;
        }


        if (Robot.state > 2 && (Robot.ybox[num] < 30)) {
            if (Mathf.Abs(Robot.xboxdelta[num]) + Mathf.Abs(Robot.yboxdelta[num]) > 0) {
                Robot.map[ypos*20 + xpos] = 0;
                xpos = xpos + Robot.xboxdelta[num];
                ypos = ypos + Robot.yboxdelta[num];
                Robot.xboxdelta[num] = 0;
                // Cleared here so the same delta is not added again next frame.
                Robot.yboxdelta[num] = 0;

                if (Robot.actloop < 4) gameObject.GetComponent<SpriteRenderer>().sprite = spr0;

            }

            temp.x = xpos * 0.72f + 4.32f;
            temp.z = -0.01f * xpos;
            temp.y = ypos * -0.72f;

            sprite.sortingOrder = (xpos+1) * (ypos+1) * 10;
            transform.position = temp;
            // Written every frame, not only after a move, so the cell stays marked with 14.
            Robot.map[ypos*20 + xpos] = num;


        }



    }
}
