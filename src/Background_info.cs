/*
 * Swaps the background sprite as Robot.history grows: spr0 from Start, spr1 past 3, spr2 past 18.
 */
using UnityEngine;

public class Background_info : MonoBehaviour {

    public Sprite spr0;
    public Sprite spr1;
    public Sprite spr2;
    private SpriteRenderer sprite;
	
    void Start () {
        gameObject.GetComponent<SpriteRenderer>().sprite = spr0; // just in case

    }
	
    void Update () {
        sprite = GetComponent<SpriteRenderer>();

        if (Robot.history > 3) gameObject.GetComponent<SpriteRenderer>().sprite = spr1;
        // Checked second, so it overrides spr1.
        if (Robot.history > 18) gameObject.GetComponent<SpriteRenderer>().sprite = spr2;

	}
}
