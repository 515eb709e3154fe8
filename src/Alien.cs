/*
 * Plays an end-of-game walk for the alien. Once Robot.state is above 2 and Robot.gameover is 1, it
 * follows Robot's grid cell, steps one row down every 11 frames until row 26, then walks right
 * through five sprites until column 43.
 */
using UnityEngine;

public class Alien : MonoBehaviour {

    public int relx, rely;
    private SpriteRenderer sprite;
    public int num = 1; // the number of the robot
    public int xpos = 30, ypos = 30; // the current location of the robot
    public Sprite[] tex;
    public Sprite spr0;
    public Sprite spr1;
    public Sprite spr2;
    public Sprite spr3;
    public Sprite spr4;
    /// <summary>
    /// Counts 10 down to 0 and wraps from -1 back to 10, so a step happens once every 11 frames.
    /// </summary>
    public int framecount = 10;
    public int sprnum;

    // Use this for initialization
    void Start () {
        sprite = GetComponent<SpriteRenderer>();
        tex = new Sprite[5];
        tex[0] = spr0;
        tex[1] = spr1;
        tex[2] = spr2;
        tex[3] = spr3;
        tex[4] = spr4;
        sprnum = 0;

        xpos = 30;
        ypos = 28;
        relx = 0;
        rely = 0;

        // The negative order keeps the alien behind the scene until a step raises it to 9999.
        sprite.sortingOrder = -10;

    }

    // Update is called once per frame
    void Update () {
        Vector3 temp = new Vector3(transform.position.x, transform.position.y, transform.position.y);


        sprite = GetComponent<SpriteRenderer>();

        if ((Robot.state > 2) && (Robot.gameover == 1)) {

            framecount--;
            if (framecount < 0) framecount = 10;
            xpos = Robot.xpos;
            ypos = Robot.ypos;

            if ((framecount == 0) && (ypos + rely < 26)) {
                temp.x = (xpos + relx) * 0.36f + 4.32f;
                temp.z = -0.01f * xpos;
                temp.y = (ypos + rely + 14) * -0.36f + 0.08f;
                sprite.sortingOrder = 9999;
                transform.position = temp;
                // With Robot.ypos at 20, rely climbs from 0 to 6. The last down step and the first
                // walk step land in the same frame, because this increment runs before the check
                // below.
                rely++;
            }

            if ((framecount == 0) && (ypos + rely >= 26) && (xpos + relx < 43)) {
                temp.x = (xpos + relx) * 0.36f + 4.32f;
                temp.z = -0.01f * xpos;
                temp.y = (ypos + rely + 14) * -0.36f + 0.08f;
                sprite.sortingOrder = 9999;
                transform.position = temp;
                gameObject.GetComponent<SpriteRenderer>().sprite = tex[sprnum];

                relx++;
                sprnum++;
                if (sprnum >= 5) sprnum = 0;
            }

            // Past column 43 relx stops growing, and the order of -10 hides the alien again.
            if (xpos + relx >= 43) {
                sprite.sortingOrder = -10;

            }

        }


    }
}
