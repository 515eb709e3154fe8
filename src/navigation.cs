using UnityEngine;

public class navigation : MonoBehaviour {

	
	public static float ypos;
	
	public static float xpos;
	
	// Use this for initialization
	void Start () {
		
		// Static start position; the first mouse press moves it to x 100, off screen.
		ypos=-6.2f;
		
		xpos=10.2f;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		Vector3 temp;
		
		temp= new Vector3(transform.position.x, transform.position.y, transform.position.y);
		
		// Nothing resets x afterwards, so it stays hidden once pressed.
		if(Input.GetMouseButtonDown(0))
		{
			
			xpos=100f;
		}
		
		temp.y=ypos;
		
		temp.x=xpos;
		
		temp.z=1f;
		
		transform.position=temp;
		
		
	}
}
