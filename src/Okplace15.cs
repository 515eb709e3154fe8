/*
 * While Robot.state exceeds 2, reads cell okx[15], oky[15], moves the sprite onto it, and sets
 * okplaces[15] from whether Robot.map is 0 at that cell.
 */
using UnityEngine;

public class Okplace15 : MonoBehaviour {
	private SpriteRenderer sprite;
	public int num = 15;
	public int xpos = 30;
	public int ypos = 30;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 tplace;
		tplace = new Vector3(transform.position.x, transform.position.y, transform.position.y);
		sprite = GetComponent<SpriteRenderer>();
		if (Robot.state > 2 && Robot.okx[num] < 30) {
			xpos = Robot.okx[num];
			ypos = Robot.oky[num];
			// Cell (12, 7) lands at x 12.96, y -5.04, giving sortingOrder 7.
			tplace.x = xpos*0.72f+4.32f;
			tplace.z = 0;
			tplace.y = ypos*(-0.72f);
			sprite.sortingOrder = ypos;
			transform.position = tplace;
			// Cell (12, 7) reads Robot.map index 152, which is 7 * 20 + 12.
			if (Robot.map[ypos*20+xpos] == 0) {
				Robot.okplaces[num] = 1;
			} else {
				Robot.okplaces[num] = 0;
			}
		}
	}
}
