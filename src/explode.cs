using UnityEngine;

[System.Serializable]
public class explode : MonoBehaviour {
	public GameObject RedDouble;
	
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void OnCollisionEnter (Collision collision) {
		// The object is passed where a bool is expected, so it converts to true while the
		// reference is set.
		RedDouble.SetActive(RedDouble);
	}
	
	public virtual void Main () {
	}
}
