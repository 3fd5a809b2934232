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
			// Adds the running count after lowering it, so the stored total can still rise when
			// that count is positive.
			PlayerPrefs.SetInt("Points",GlobalPoints.CrossGlobal+PlayerPrefs.GetInt("Points"));
		}
	}
	
	public virtual void Main () {
	}
}
