/*
 * Draws a level-select page with immediate-mode GUI on each OnGUI pass: page arrows, six level
 * squares in two rows, and for the third to sixth squares either a play button or a locked logo,
 * chosen from PlayerPrefs unlock keys. Clicking a play button loads a scene by build index, and
 * the Next arrow loads scene 9.
 */
using UnityEngine;

public class Page1 : MonoBehaviour {

	
	//Forward
	public GUIStyle NextBtn;
	//Back
	public GUIStyle PrevBtn;
	
	//Level 1
	public GUIStyle playBtn;
	
	//Level 2
	public GUIStyle playBtn2;
	
	//Level 3
	public GUIStyle playBtn3;
	
	//Level 4 
	public GUIStyle playBtn4;
	
	//Level 5
	public GUIStyle playBtn5;
	
	//Level 6 
	public GUIStyle playBtn6;
	
	//Level Logos
	public GUIStyle playBtn_2;
	
	public GUIStyle playBtn2_2;
	
	public GUIStyle playBtn3_2;
	
	public GUIStyle playBtn4_2;
	
	public GUIStyle playBtn5_2;
	
	public GUIStyle playBtn6_2;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
		
	}
 /// <summary>
 /// Coordinates come from Screen's integer sizes with integer division: at 1920x1080 each square is
 /// 1080/8*2 = 270 wide, the left column starts at 480-135 = 345, row one's top is 1080/5 = 216 and
 /// row two's is 1080/1.8f = 600.
 /// </summary>
 void OnGUI ()
{
		
		
	       //Next Page Btn
			if (GUI.Button(new Rect(Screen.width-Screen.height/6 , Screen.height-Screen.height/6, Screen.height/8, Screen.height/8), "", NextBtn))
				{
				// Next sits Screen.height/6 in from the right and bottom edges.
				Application.LoadLevel(9);
				}
			
			//Prev Page Btn
			if (GUI.Button(new Rect(0+Screen.width/36 , Screen.height-Screen.height/6, Screen.height/8, Screen.height/8), "", PrevBtn))
				{
				}
			 
       //Level 1 Btn
			if (GUI.Button(new Rect(Screen.width /4-Screen.height/8 , Screen.height/5, Screen.height/8*2, Screen.height/8*2), "", playBtn))
				{
				Application.LoadLevel(2);
				}
		   
		      
		   
		   //Level 2 Btn
		    if (GUI.Button(new Rect(Screen.width /2-Screen.height/8 , Screen.height/5, Screen.height/8*2, Screen.height/8*2), "", playBtn2))
				{
				Application.LoadLevel(4);
				}
			
			//Level 3 Btn
			if (PlayerPrefs.GetInt("Level2")==1)
			{
		    if (GUI.Button(new Rect(Screen.width /4*3-Screen.height/8 , Screen.height/5, Screen.height/8*2, Screen.height/8*2), "", playBtn3))
				{
				Application.LoadLevel(5);
				}
			}
			
			//Level 4 Btn
			if (PlayerPrefs.GetInt("Level3")==1)
			{
		   if (GUI.Button(new Rect(Screen.width /4-Screen.height/8 , Screen.height/1.8f, Screen.height/8*2, Screen.height/8*2), "", playBtn4))
				{
				Application.LoadLevel(6);
				}
			}
			
			//Level 5 Btn
			if (PlayerPrefs.GetInt("Level4")==1)
			{
		   if (GUI.Button(new Rect(Screen.width /2-Screen.height/8 , Screen.height/1.8f, Screen.height/8*2, Screen.height/8*2), "", playBtn5))
				{
				Application.LoadLevel(7);
				}
			}
			
			//Level 6 Btn
			if (PlayerPrefs.GetInt("Level5")==1)
			{
		    if (GUI.Button(new Rect(Screen.width /4*3-Screen.height/8 , Screen.height/1.8f, Screen.height/8*2, Screen.height/8*2), "", playBtn6))
				{
				Application.LoadLevel(8);
				}
			}
			
			
			
					//Level 3 Unlocked/Locked
			if (PlayerPrefs.GetInt("Level2")==0)
			{
		    // The logo uses the same rectangle as the matching play button and its click does
		    // nothing, so when the key is 0 it fills the empty slot.
		    if (GUI.Button(new Rect(Screen.width /4*3-Screen.height/8 , Screen.height/5, Screen.height/8*2, Screen.height/8*2), "", playBtn3_2))
				{
				}
			}
					
					// Level 4 Unlocked/Locked
		   if (PlayerPrefs.GetInt("Level3")==0)
			{
		   if (GUI.Button(new Rect(Screen.width /4-Screen.height/8 , Screen.height/1.8f, Screen.height/8*2, Screen.height/8*2), "", playBtn4_2))
				{
				}
			}
			
			//  Level 5 Unlocked/Locked
			if (PlayerPrefs.GetInt("Level4")==0)
			{
		   if (GUI.Button(new Rect(Screen.width /2-Screen.height/8 , Screen.height/1.8f, Screen.height/8*2, Screen.height/8*2), "", playBtn5_2))
				{
				}
			}
			
			
			//Level 6 Unlocked/Locked
			if (PlayerPrefs.GetInt("Level5")==0)
			{
		    if (GUI.Button(new Rect(Screen.width /4*3-Screen.height/8 , Screen.height/1.8f, Screen.height/8*2, Screen.height/8*2), "", playBtn6_2))
				{
				}
			}
	    }
}
