using UnityEngine;

[System.Serializable]
public class UnlockMainScreenLevel : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	
	/// <summary>
	/// This class has no behaviour of its own.
	/// </summary>
	public virtual void Main () {
	}
}
