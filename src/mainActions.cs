using UnityEngine;

public class mainActions : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void FreezeScene()
	{
	Time.timeScale = 0;
	}
	

	
	/// <summary>
	/// The time scale carries into the next scene, so it is reset to 1 before the menu loads.
	/// </summary>
	public void GoHome()
	{
		Time.timeScale = 1;
		Application.LoadLevel("MainMenue");
	}
	
	public void ContinueGame()
	{
		Time.timeScale =1;
	}
	
	public void RestartGame()
	{
      Time.timeScale = 1;
	  Application.LoadLevel(Application.loadedLevel);
	}
}
