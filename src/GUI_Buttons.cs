/*
 * Draws Menu, Restart and, when unlocked, Next buttons, each loading a scene whose index comes
 * from PlayerPrefs values written elsewhere; a missing key reads as 0.
 */
using UnityEngine;

public class GUI_Buttons : MonoBehaviour {

	public GUIStyle Menu;
	public GUIStyle Restart;
	public GUIStyle Next;
	public GUIStyle Key1;
	public GUIStyle Key2;
	public GUIStyle Key3;
	
	public GameObject DownloadInfo;
	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt("LevelToReload") != 0)
			{
			       DownloadInfo.SetActive(true);
			}
	}
	
	// Update is called once per frame
	void Update () {
	   
	
	}
	
	void OnGUI () {
	
	       //Menu
			if (GUI.Button(new Rect(Screen.width /4-Screen.height/8 , Screen.height/2, Screen.height/8*2, Screen.height/8*2), "", Menu))
				{
				Application.LoadLevel(1);
				}
			//Restart
			if (GUI.Button(new Rect(Screen.width /2-Screen.height/8 , Screen.height/2, Screen.height/8*2, Screen.height/8*2), "", Restart))
				{
				Application.LoadLevel(PlayerPrefs.GetInt("LevelToReload"));
				}
			
			//Next Level
			if (PlayerPrefs.GetInt("NextCheck") != 0 && PlayerPrefs.GetInt("Level2") == 1)
				{
			    // Squares of side Screen.height/4 are centred at a quarter, half and three
			    // quarters of the width; Next needs NextCheck nonzero and Level2 equal to 1.
			    if (GUI.Button(new Rect(Screen.width /4*3-Screen.height/8 , Screen.height/2, Screen.height/8*2, Screen.height/8*2), "", Next))
				{
				Application.LoadLevel(PlayerPrefs.GetInt("LevelToLoad"));
				}
			}
	}
}
