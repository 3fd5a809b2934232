/*
 * Draws a level-select page with immediate-mode GUI buttons: previous and next arrows along the
 * bottom and a three-by-two grid of level slots. Each slot after the first reads a saved "LevelN"
 * flag, which Win sets to 1 when that level is won, to choose between a clickable play button that
 * loads a scene and a lock drawn at the same spot.
 */
using UnityEngine;

[System.Serializable]
public class Page2 : MonoBehaviour {
	/// <summary>
	/// Styles for the unlocked slots, in grid order left to right, top row then bottom row;
	/// playBtn2_2 to playBtn6_2 give the locked look of slots two to six.
	/// </summary>
	public GUIStyle NextBtn;
	public GUIStyle PrevBtn;
	public GUIStyle playBtn;
	public GUIStyle playBtn2;
	public GUIStyle playBtn3;
	public GUIStyle playBtn4;
	public GUIStyle playBtn5;
	public GUIStyle playBtn6;
	
	public GUIStyle playBtn_2;
	public GUIStyle playBtn2_2;
	public GUIStyle playBtn3_2;
	public GUIStyle playBtn4_2;
	public GUIStyle playBtn5_2;
	public GUIStyle playBtn6_2;
	
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	
	/// <summary>
	/// Screen width and height are ints, so the divisions truncate: at 1920x1080 each slot is
	/// 1080/8*2 = 270 pixels square, shifted left by 135 to centre it on a quarter, half or three
	/// quarters of the width, with rows at y 216 and 1080/1.8 = 600.
	/// </summary>
	public virtual void OnGUI () {
		
		// Next Level
		if(GUI.Button(new Rect(Screen.width-Screen.height/6,Screen.height-Screen.height/6,Screen.height/8,Screen.height/8),string.Empty,NextBtn))
		{
		}
		// Prev Level
		if(GUI.Button(new Rect(0+Screen.width/36,Screen.height-Screen.height/6,Screen.height/8,Screen.height/8),string.Empty,PrevBtn))
		{
			// Going back loads the scene at build index 1.
			Application.LoadLevel(1);
		}
		
		// Unlockable Levels
		if(GUI.Button(new Rect(Screen.width/4-Screen.height/8,Screen.height/5,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn))
		{
			// The first slot has no unlock check, so it always shows and opens scene 10; each
			// later slot opens the next index.
			Application.LoadLevel(10);
		}
		// The && short-circuits, so the button is not even drawn unless the flag is exactly 1.
		if(PlayerPrefs.GetInt("Level6")==1&&GUI.Button(new Rect(Screen.width/2-Screen.height/8,Screen.height/5,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn2))
		{
			Application.LoadLevel(11);
		}
		if(PlayerPrefs.GetInt("Level7")==1&&GUI.Button(new Rect(Screen.width/4*3-Screen.height/8,Screen.height/5,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn3))
		{
			Application.LoadLevel(12);
		}
		if(PlayerPrefs.GetInt("Level8")==1&&GUI.Button(new Rect(Screen.width/4-Screen.height/8,Screen.height/1.8f,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn4))
		{
			Application.LoadLevel(13);
		}
		if(PlayerPrefs.GetInt("Level9")==1&&GUI.Button(new Rect(Screen.width/2-Screen.height/8,Screen.height/1.8f,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn5))
		{
			Application.LoadLevel(14);
		}
		if(PlayerPrefs.GetInt("Level10")==1&&GUI.Button(new Rect(Screen.width/4*3-Screen.height/8,Screen.height/1.8f,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn6)){}
		
		// Locks
		if(PlayerPrefs.GetInt("Level6")==0&&GUI.Button(new Rect(Screen.width/2-Screen.height/8,Screen.height/5,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn2_2)){}
		// Locks appear only for a stored 0, which is also what GetInt returns for a missing key,
		// so a never-won level shows locked; any other value, such as one written by
		// setLevelUnlock, draws neither the button nor the lock.
		if(PlayerPrefs.GetInt("Level7")==0&&GUI.Button(new Rect(Screen.width/4*3-Screen.height/8,Screen.height/5,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn3_2)){}
		if(PlayerPrefs.GetInt("Level8")==0&&GUI.Button(new Rect(Screen.width/4-Screen.height/8,Screen.height/1.8f,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn4_2)){}
		if(PlayerPrefs.GetInt("Level9")==0&&GUI.Button(new Rect(Screen.width/2-Screen.height/8,Screen.height/1.8f,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn5_2)){}
		if(PlayerPrefs.GetInt("Level10")==0&&GUI.Button(new Rect(Screen.width/4*3-Screen.height/8,Screen.height/1.8f,Screen.height/8*2,Screen.height/8*2),string.Empty,playBtn6_2)){}
		
	}
	
	public virtual void Main () {
	}
}
