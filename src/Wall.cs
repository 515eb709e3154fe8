/*
 * Turns a wall sprite's placed scene position into grid cell indices, snaps it onto a 0.36-unit
 * grid, and each frame syncs its placement and draw order with the static map state held on Robot.
 */
using UnityEngine;

public class Wall : MonoBehaviour {

	public int xpos;
	public int ypos;
	
	private SpriteRenderer sprite;

	// Use this for initialization
	void Start () {

		Vector3 temp;

		temp= new Vector3(transform.position.x, transform.position.y, transform.position.y);
		
		
		if(transform.position.y>(-10f)){
			// Cells are 0.24 units; for example y -0.72 gives (int)(-3.5) = -3, so ypos 3, and x
			// 0.48 gives xpos 2.
			ypos=Mathf.Abs((int)(-0.5 +transform.position.y/0.24));
			xpos=Mathf.Abs((int)(0.5 +transform.position.x/0.24));
		}
		else
		{
			// Walls placed below y -10 are shifted up by 10 and offset 20 columns right.
			ypos=Mathf.Abs((int)(-0.5 +(transform.position.y+10.0f)/0.24));
			xpos=Mathf.Abs((int)(20.5 +transform.position.x/0.24));
		}
		
		
		temp.x=xpos*0.36f;	
		temp.y=(ypos+18)*(-0.36f);
		temp.z=-10f;
		
		transform.position=temp;
		
		
		
		
		
	}
	
	// Update is called once per frame
	void Update () {

		Vector3 temp;
		
		temp= new Vector3(transform.position.x, transform.position.y, transform.position.y);
		
		sprite=GetComponent<SpriteRenderer>();

		if((Robot.state>=2)&&(Robot.newmap==0)&&
			(Robot.worldmap[ypos+4][xpos]=='#')){
				temp.x=xpos*0.36f+4.32f;
				temp.z=-0.01f*xpos;
				temp.y=(ypos+18)*(-0.36f);
				sprite.sortingOrder=(xpos+1)*(ypos+1)*10;
				transform.position=temp;
				// Robot.map is flat with rows of 40 entries; -1 marks this wall's cell.
				Robot.map[(ypos+4)*40+xpos]=-1;
		}

			if(Robot.state>=2 && Robot.newmap==1 && 
			   	Robot.map[(ypos+4)*40+xpos]==0){      // if not observed
			   
			   sprite.sortingOrder=-100; 
			   
			   }
		

		
	}
}
