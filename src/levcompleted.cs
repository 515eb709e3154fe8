using UnityEngine;

public class levcompleted : MonoBehaviour {

	
	public static float ypos;
	
	public static float xpos;
	
	// Use this for initialization
	void Start () {
		
		// Static so other scripts can move the marker; the height is kept from the scene.
		ypos=transform.position.y;
		
		xpos=6.9f;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		Vector3 temp;
		
		temp= new Vector3(transform.position.x, transform.position.y, transform.position.y);
		
		
		temp.y=ypos;
		
		temp.x=xpos;
		
		temp.z=1f;
		

		
		// Position is reapplied each frame from the static values.
		transform.position=temp;
		
		
	}
}
