using UnityEngine;

[System.Serializable]
public class correctLoc : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// Keeps the object on the z=0 plane and zeroes the x and y parts of the quaternion every
		// frame.
		int    z=0; Vector3 pos = transform.position; pos.z  = z; transform.position = pos;	
			int x=0; Quaternion rotX = transform.rotation; rotX.x = x; transform.rotation = rotX;
			int y=0; Quaternion rotY = transform.rotation; rotY.y = y; transform.rotation = rotY;
	}
	
	public virtual void OnCollisionEnter (Collision collision) {
		if(collision.gameObject.name=="water"){
			int Wasser=-15;
			Vector3 waterPos = transform.position;
			// Touching "water" drops the object to y=-15, below the fail height of -10 that
			// respawn checks.
			waterPos.y=Wasser;
			transform.position = waterPos;
		}
		if(collision.gameObject.name=="LooseEnemy"){
			int rot=-9;
			Vector3 enemyPos = transform.position;
			// Touching "LooseEnemy" drops the object to y=-9, which is still above that -10 line.
			enemyPos.y=rot;
			transform.position = enemyPos;
		}
	}
	
	public virtual void Main () {
	}
}
