using UnityEngine;

[System.Serializable]
public class loosePoints : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void OnCollisionEnter (Collision collision) {
		// Only an object named exactly "Player" takes a point away.
		if(collision.gameObject.name=="Player"){
			GlobalPoints.CrossGlobal--;
			Debug.Log(PlayerPrefs.GetInt("Points"));
			// The stored total loses the same point.
			PlayerPrefs.SetInt("Points",PlayerPrefs.GetInt("Points")-1);
		}
	}
	
	public virtual void Main () {
	}
}
