using UnityEngine;

[System.Serializable]
public class look : MonoBehaviour {
	public Transform Target;
	/// <summary>
	/// Higher values turn faster; the interpolation factor is Time.deltaTime times Damping.
	/// </summary>
	public float Damping = 0.2f;
	
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	//The rotation we want the game object to adapt
		Quaternion newRotation = Quaternion.LookRotation(Target.position - transform.position);
		//A smooth interpolation of the game objects rotation
		transform.rotation = Quaternion.Slerp(transform.rotation, newRotation, Time.deltaTime * Damping);
	}
	
	public virtual void Main () {
	}
}
