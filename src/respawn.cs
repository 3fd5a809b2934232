using UnityEngine;

[System.Serializable]
public class respawn : MonoBehaviour {
	public int LevelToReload;
	
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// Falling below y=-10 fails the level.
		if(transform.position.y<-10){
			PlayerPrefs.SetString("Message","Level Failed");
			// This uses the same +3 offset as Win, but under the key "LevelToReload".
			PlayerPrefs.SetInt("LevelToReload",LevelToReload+3);
			PlayerPrefs.SetInt("NextCheck",0);
			Application.LoadLevel(3);
		}
	}
	
	public virtual void Main () {
	}
}
