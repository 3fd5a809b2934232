using UnityEngine;

[System.Serializable]
public class CollectKeys : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void OnCollisionEnter (Collision collision) {
		// This flag stays set across levels until something resets it.
		PlayerPrefs.SetInt("BlueKeyCollected",1);
	}
	
	public virtual void Main () {
	}
}
