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
		RedDouble.SetActive(true);
	}
	
	public virtual void Main () {
	}
}
