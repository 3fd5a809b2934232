using UnityEngine;

[System.Serializable]
public class c : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void OnCollisionEnter (Collision collision) {
		GlobalPoints.CrossGlobal ++;
		// Destroy takes effect after this frame, so the lines below still run.
		Destroy(gameObject);
		Debug.Log(PlayerPrefs.GetInt("Points"));
		// Only this pickup is added to the stored total.
		PlayerPrefs.SetInt("Points",1+PlayerPrefs.GetInt("Points"));
	}
	
	public virtual void Main () {
	}
}
