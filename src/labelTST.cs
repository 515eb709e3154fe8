/*
 * Draws an on-screen label on each GUI pass showing the current level as two digits, the saved
 * high level out of 55 and the app's persistent data path, with font size scaled from screen
 * width.
 */
using UnityEngine;

public class labelTST : MonoBehaviour {
	
	public GUIStyle style;
	
	public string textik;
	
	public float aspect;
	
	// Use this for initialization
	
	
	void Start () {
		
		aspect= Screen.currentResolution.width/2400.0f;
		
		style.normal.textColor=Color.black;
		
		style.fontSize=(int)(20f*aspect);
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
	
	void OnGUI() {
		
		textik="Level:\n   "+(Robot.lact/10).ToString()+(Robot.lact%10).ToString();
		
		textik=textik+"\n\nScore\n"+PlayerPrefs.GetInt("Highlev").ToString()+"/55";
		
		textik=textik+"\n"+Application.persistentDataPath;
		
		GUI.Label (new Rect (10, 10, 400, 150), textik, style);
	}
}
