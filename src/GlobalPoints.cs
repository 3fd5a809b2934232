using UnityEngine;

[System.Serializable]
public class GlobalPoints : MonoBehaviour {
	/// <summary>
	/// A static field lives for the whole session and is shared across scenes.
	/// </summary>
	[System.NonSerialized]
	static public int CrossGlobal;
	
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}
	
	public virtual void Main () {
	}
}
