using UnityEngine;

/// <summary>
/// Box on a 40-column grid, unlike the 20-column boxes; 50 is its "already placed" marker.
/// </summary>
public class Box1 : MonoBehaviour {

    private SpriteRenderer sprite;
    public int num = 1; // the number of the robot
    public int xpos = 30, ypos = 30; // the current location of the robot
    public Sprite spr0;
    public Sprite spr1;
    public Sprite spr2;
    public Sprite spr3;
    public Sprite[] tex;
    public int framecount = 10;
    public int sprnum;

    // Use this for initialization
    void Start () {
        
        framecount = 10;
        sprnum = 0;
        tex = new Sprite[4];
        tex[0] = spr0;
        tex[1] = spr1;
        tex[2] = spr2;
        tex[3] = spr3;

    }
	
    // Update is called once per frame
    void Update () {
        Vector3 temp = new Vector3(transform.position.x, transform.position.y, transform.position.y);
        sprite = GetComponent<SpriteRenderer>();


        // Takes spr1 only when actloop is 3, while the other boxes use 4.
        if (Robot.actloop == 3)
            gameObject.GetComponent<SpriteRenderer>().sprite = spr1;
        
        //handle the positions of all the obstacles
        if (Robot.state > 2 && (Robot.xbox[num] < 50)) {
            xpos = Robot.xbox[num];
            ypos = Robot.ybox[num];

            temp.x = xpos*0.36f + 4.32f;
            temp.z = -0.01f * xpos;
            temp.y = ypos*-0.36f;

            // Sorting grows with (x+1)*(y+1)*10, e.g. cell (3,2) gives 120.
            sprite.sortingOrder = (xpos+1) * (ypos+1) * 10;
            transform.position = temp;
            Robot.xbox[num] = 50;
        }


        // Runs every frame in play; ybox is never written here, so this holds while ybox[num]
        // stays under 50.
        if (Robot.state > 2 && (Robot.ybox[num] < 50)) {
                    
            if (Mathf.Abs(Robot.xboxdelta[num]) + Mathf.Abs(Robot.yboxdelta[num]) > 0) {
                // Clears the old cell before moving; index is ypos*40 + xpos on the 40-wide map.
                Robot.map[ypos*40 + xpos] = 0;
                xpos = xpos + Robot.xboxdelta[num];
                ypos = ypos + Robot.yboxdelta[num];
                // Deltas are zeroed so a push is applied exactly once.
                Robot.xboxdelta[num] = 0;
                Robot.yboxdelta[num] = 0;

                if (Robot.actloop < 4)gameObject.GetComponent<SpriteRenderer>().sprite = spr0;

            }

            temp.x = xpos*0.36f + 4.32f;
            temp.z = -0.01f * xpos;
            // Drawn 14 rows lower than the first placement above.
            temp.y = (ypos+14) * -0.36f;

            sprite.sortingOrder = (xpos+1) * (ypos+1) * 10;

            // At column 0 or 1 of row 23 the box is sent behind the scene.
            if ((xpos < 2) && (ypos == 23)) {
                sprite.sortingOrder = -10;

            }

            transform.position = temp;
            // Marks this box's current cell with its number each frame.
            Robot.map[ypos*40 + xpos] = num;


        }

        // At game over the image reverts to spr0.
        if (Robot.gameover == 1) gameObject.GetComponent<SpriteRenderer>().sprite = spr0;


    }
}
