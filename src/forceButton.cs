using UnityEngine;

[System.Serializable]
public class forceButton : MonoBehaviour {
	
	public GameObject Kugel1;
	public GameObject PlayButton;
	
	// Use this for initialization
	public virtual void Start () {
		
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}
	
	public virtual void OnMouseDown () {
		// Jumps only while the play button is inactive, that is once play has started; otherwise
		// no force is applied.
		if (PlayButton.active == false)
		Kugel1.GetComponent<Rigidbody>().AddForce(0, 300, 0);
		else
		Kugel1.GetComponent<Rigidbody>().AddForce (0,0,0);		
	}
	
	public virtual void Main () {
	}
}
