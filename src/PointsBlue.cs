using UnityEngine;

[System.Serializable]
public class PointsBlue : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void OnCollisionEnter (Collision collision) {
		// Blue pickups are worth 5 in the running count.
		GlobalPoints.CrossGlobal =GlobalPoints.CrossGlobal+ 5;
		Destroy(gameObject);
		Debug.Log(PlayerPrefs.GetInt("Points"));
		// As with the other pickups, only its own worth is added to the saved total.
		PlayerPrefs.SetInt("Points",5+PlayerPrefs.GetInt("Points"));
	}
	
	public virtual void Main () {
	}
}
