/*
 * Keeps background music playing from seven clips and draws Robot's hit count and maximum in a
 * corner label. Each frame the saved MusicStop preference either stops the audio source or, when
 * nothing is playing, picks the next clip; the label layout indents its lines on wide screens.
 */
using UnityEngine;

public class labeltext : MonoBehaviour {
	

	
	
	public GUIStyle style;
	
	public string textik;
	
	public float aspect;
	
	public float levelratio;
	
	public AudioClip music1;
	public AudioClip music2;
	public AudioClip music3;
	public AudioClip music4;
	public AudioClip music5;
	public AudioClip music6;
	public AudioClip music7;
	
	public int musicnum;
	
	public int musicstop;
	
	// Use this for initialization
	
	
	void Start () {
		
		aspect= Screen.currentResolution.width/2400.0f;
		
	
		levelratio=(float)Screen.currentResolution.width/Screen.currentResolution.height;
		
		style.normal.textColor=Color.Lerp(Color.black, Color.yellow, 0.8f);
		
		style.fontSize=(int)(60f*aspect);
		
		musicnum=0;
		
		 
	}
	
	// Update is called once per frame
	void Update () {
		
		musicstop=PlayerPrefs.GetInt("MusicStop");
		
		if(musicstop==1)
		{
			GetComponent<AudioSource>().Stop();
		}
		
		if(musicstop==0 && !GetComponent<AudioSource>().isPlaying)
		{
			
			
			
			
			// Random.Range with floats returns 1 to 6.9, truncated to 1..6, so after the modulo
			// the next clip always differs from the last; e.g. 5 plus 3 gives 1.
			musicnum+=(int)Random.Range(1f,6.9f);
			musicnum=musicnum%7;
			
			if(musicnum==0)
			{
				GetComponent<AudioSource>().PlayOneShot(music1);
			}
			
			if(musicnum==1)
			{
				GetComponent<AudioSource>().PlayOneShot(music2);
			}
			
			if(musicnum==2)
			{
				GetComponent<AudioSource>().PlayOneShot(music3);
			}
			
			if(musicnum==3)
			{
				GetComponent<AudioSource>().PlayOneShot(music4);
			}
			
			if(musicnum==4)
			{
				GetComponent<AudioSource>().PlayOneShot(music5);
			}
			
			if(musicnum==5)
			{
				GetComponent<AudioSource>().PlayOneShot(music6);
			}
			
			if(musicnum==6)
			{
				GetComponent<AudioSource>().PlayOneShot(music7);
			}
			
		}
		
	}
	
	void OnGUI() {
		
				
		// A width-to-height ratio above 1.55 (16:9 is 1.78) adds indentation.
		if(levelratio > 1.55f)textik="\n   hits\n   ";
		    else textik="\nhits\n";
		    
		textik=textik+Robot.hits.ToString();
		
		if(levelratio > 1.55f)textik=textik+"\n   max\n   ";
		    else textik=textik+"\nmax\n";
		
		textik=textik+Robot.maxhits.ToString();
		
		GUI.Label (new Rect (10, 10, 400, 150), textik, style);
	}
}
