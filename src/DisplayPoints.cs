using UnityEngine;

[System.Serializable]
public class DisplayPoints : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// Reads saved preferences every frame, so the text follows any change at once.
		GetComponent<GUIText>().text="Points: "+PlayerPrefs.GetInt("Points");
	}
	
	public virtual void Main () {
	}
}
