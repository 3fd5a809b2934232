using UnityEngine;

[System.Serializable]
public class forceX : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	}
	
	public virtual void FixedUpdate () {
		// A constant sideways push on every physics step.
		GetComponent<Rigidbody>().AddForce(4, 0, 0);
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void OnMouseDown () {
		// A click adds an upward push.
		GetComponent<Rigidbody>().AddForce(0, 200, 0);
		
	}
	
	public virtual void Main () {
	}
}
