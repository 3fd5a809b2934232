/*
 * Shows a character-select grid whose slots unlock by the saved "Points" total. Picking an
 * unlocked slot stores its number, 1 to 5, under the "Palyer" key and loads the "MainMenue" scene;
 * a locked slot is drawn with the shared Locked style in the same place instead.
 */
using UnityEngine;

[System.Serializable]
public class setPlayer : MonoBehaviour {
	public GUIStyle playBtn;
	public GUIStyle playBtn2;
	public GUIStyle playBtn3;
	public GUIStyle playBtn4;
	public GUIStyle playBtn5;
	public GUIStyle playBtn6;
	public GUIStyle Locked;
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	/// <summary>
	/// Grid geometry matches the level page: squares of height/4 centred on quarters of the width,
	/// with rows at height/5 and height/1.8.
	/// </summary>
	public virtual void OnGUI () {
		
		//Unlockable Levels
		if(GUI.Button(new Rect(Screen.width/4-Screen.height/8,Screen.height/5,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn))
		{
			// The first slot is always available, so a new save with no Points key, read as 0, can
			// still pick it.
			PlayerPrefs.SetInt("Palyer",1);
			Application.LoadLevel("MainMenue");
		}
		// Thresholds are strict: at exactly 2000 points its lock is shown in its place.
		if(PlayerPrefs.GetInt("Points")>2000&&GUI.Button(new Rect(Screen.width/2-Screen.height/8,Screen.height/5,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn2))
		{
			PlayerPrefs.SetInt("Palyer",2);
			Application.LoadLevel("MainMenue");
		}
		// At 20000 points slots one to three are clickable while four and five show Locked.
		if(PlayerPrefs.GetInt("Points")>15000&&GUI.Button(new Rect(Screen.width/4*3-Screen.height/8,Screen.height/5,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn3))
		{
			PlayerPrefs.SetInt("Palyer",3);
			Application.LoadLevel("MainMenue");
		}
		if(PlayerPrefs.GetInt("Points")>30000&&GUI.Button(new Rect(Screen.width/4-Screen.height/8,Screen.height/1.8f,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn4))
		{
			PlayerPrefs.SetInt("Palyer",4);
			Application.LoadLevel("MainMenue");
		}
		if(PlayerPrefs.GetInt("Points")>50000&&GUI.Button(new Rect(Screen.width/2-Screen.height/8,Screen.height/1.8f,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn5))
		{
			PlayerPrefs.SetInt("Palyer",5);
			Application.LoadLevel("MainMenue");
		}
		// The sixth slot has no threshold and stores no number, so "Palyer" keeps its earlier
		// value.
		if(GUI.Button(new Rect(Screen.width/4*3-Screen.height/8,Screen.height/1.8f,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn6))
			Application.LoadLevel("MainMenue");
		
		//Locks
		if(PlayerPrefs.GetInt("Points")<=2000&&GUI.Button(new Rect(Screen.width/2-Screen.height/8,Screen.height/5,Screen.height/8*2,Screen.height/8*2),string.Empty,Locked)){}
		// Each lock test is the exact negation of its slot's test, so slots two to five always
		// draw exactly one button each.
		if(PlayerPrefs.GetInt("Points")<=15000&&GUI.Button(new Rect(Screen.width/4*3-Screen.height/8,Screen.height/5,Screen.height/8*2,Screen.height/8*2),string.Empty,Locked)){}
		if(PlayerPrefs.GetInt("Points")<=30000&&GUI.Button(new Rect(Screen.width/4-Screen.height/8,Screen.height/1.8f,Screen.height/8*2,Screen.height/8*2),string.Empty,Locked)){}
		if(PlayerPrefs.GetInt("Points")<=50000&&GUI.Button(new Rect(Screen.width/2-Screen.height/8,Screen.height/1.8f,Screen.height/8*2,Screen.height/8*2),string.Empty,Locked)){}
		
	}
	
	public virtual void Main () {
	}
}
