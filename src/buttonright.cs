using UnityEngine;

public class buttonright : MonoBehaviour {

	
	public static float ypos;
	
	public static float xpos;
	
	// Use this for initialization
	void Start () {
		
		// Static so other scripts can move this button; releasing the mouse puts it back here.
		ypos=-12.57f;
		
		xpos=20.86f;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		Vector3 temp;
		
		temp= new Vector3(transform.position.x, transform.position.y, transform.position.y);
		
		// Every mouse release restores the rest position, undoing any shift made while it was
		// held.
		if(Input.GetMouseButtonUp(0))
		{
			ypos=-12.57f;
			
			xpos=20.86f;
		}
		
		temp.y=ypos;
		
		temp.x=xpos;
		
		temp.z=1f;
		
		transform.position=temp;
		
		
	}
}
