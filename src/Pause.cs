using UnityEngine;

public class Pause : MonoBehaviour {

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
	// Stops time-scaled motion and shows the overlay that resume hides again.
	Time.timeScale = 0 ;
	TextHome.active = true;
	TextPlay.active = true;
	TextRestart.active = true;
	BackImg.active = true;
	}
}
