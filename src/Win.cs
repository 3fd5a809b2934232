/*
 * On collision, marks this level as won in PlayerPrefs, records a blue key if one was collected,
 * and loads the result scene at index 3.
 */
using UnityEngine;

[System.Serializable]
public class Win : MonoBehaviour {
	public int LevelNumber;
	
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void OnCollisionEnter (Collision collision) {
		// Actions on Collision
		Debug.Log("Message");
		Destroy(gameObject,3);
		
		PlayerPrefs.SetInt("Level"+LevelNumber,1);
		// The scene index to load sits three above the level number.
		PlayerPrefs.SetInt("LevelToLoad",LevelNumber+3);
		PlayerPrefs.SetInt("NextCheck",1);
		PlayerPrefs.SetString("Message","you made it");
		if(PlayerPrefs.GetInt("BlueKeyCollected")==1)
			PlayerPrefs.SetInt("KeyBlue"+LevelNumber,1);
		
		Application.LoadLevel(3);
	}
	
	public virtual void Main () {
	}
}
