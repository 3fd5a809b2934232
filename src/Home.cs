using UnityEngine;

public class Home : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown()
	{
		// The pause sets the time scale to zero and the scale carries into the next scene.
		Time.timeScale = 1;
		Application.LoadLevel(1);
	}
}
