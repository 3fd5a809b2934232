using UnityEngine;

public class homeOnCollision : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	
	
	}
	
	/// <summary>
	/// Any collision at all sends the game back to scene 1.
	/// </summary>
	void OnCollisionEnter(Collision collision){
	
	Application.LoadLevel(1);
	
	}
}
