using UnityEngine;

[System.Serializable]
public class setLevelUnlock : MonoBehaviour {
	public int LevelName;
	public int LevelNumber;
	// Use this for initialization
	public virtual void Start () {
		// Writes the value on every scene start, overwriting any earlier unlock state.
		PlayerPrefs.SetInt("Level"+LevelName, LevelNumber);
		}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	
	public virtual void Main () {
	}
}
