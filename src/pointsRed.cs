using UnityEngine;

[System.Serializable]
public class pointsRed : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void OnCollisionEnter (Collision collision) {
		// Red pickups are worth 2 in the running count.
		GlobalPoints.CrossGlobal =GlobalPoints.CrossGlobal+ 2	;
		Destroy(gameObject);
		Debug.Log(PlayerPrefs.GetInt("Points"));
		PlayerPrefs.SetInt("Points",2+PlayerPrefs.GetInt("Points"));
	}
	
	public virtual void Main () {
	}
}
