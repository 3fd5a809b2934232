using UnityEngine;

[System.Serializable]
public class forcex2D : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	}
	
	public virtual void FixedUpdate () {
		// Same constant push for 2D rigidbodies.
		GetComponent<Rigidbody2D>().AddForce(new Vector2(4, 0));
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void Main () {
	}
}
