using UnityEngine;

public class DestroyOutsideOfLayout : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	     // Checked every frame, so anything falling below y = -20 is removed.
	     if (transform.position.y <-20) 
	          {
	            Destroy(gameObject);
	          }
	}
}
