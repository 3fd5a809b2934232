using UnityEngine;

public class restart : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown()
	{
	   // Reloads the current scene and sets the time scale back to 1.
	   Application.LoadLevel(Application.loadedLevel);
		Time.timeScale = 1 ;
	}
}
