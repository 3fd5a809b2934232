/*
 * Pins its object to the z = 0 plane every frame and drops it far down when it hits objects named
 * water or LooseEnemy.
 */
using UnityEngine;

[System.Serializable]
public class correctLoc : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
		Vector3 pos = transform.position; pos.z  = 0; transform.position = pos;	
			Quaternion rotX = transform.rotation; rotX.x = 0; transform.rotation = rotX;
			Quaternion rotY = transform.rotation; rotY.y = 0; transform.rotation = rotY;
	}
	
	public virtual void OnCollisionEnter (Collision collision) {
		if(collision.gameObject.name=="water"){
			Vector3 waterPos = transform.position;
			waterPos.y=-15;
			transform.position = waterPos;
		}
		if(collision.gameObject.name=="LooseEnemy"){
			Vector3 enemyPos = transform.position;
			// Both heights are fixed world values, so only y changes and x keeps its value.
			enemyPos.y=-9;
			transform.position = enemyPos;
		}
	}
	
	public virtual void Main () {
	}
}
