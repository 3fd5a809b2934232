using UnityEngine;

public class resume : MonoBehaviour {
	public GameObject TextHome;
	public GameObject TextPlay;
	public GameObject TextRestart;
	
	public GameObject BackImg;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown()
	{  
		// Hides the objects that Pause shows, then lets time run again.
		TextHome.active = false;
		TextPlay.active = false;
		TextRestart.active = false;
		BackImg.active = false;
		Time.timeScale = 1 ;
	}
}
