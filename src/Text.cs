using UnityEngine;

public class Text : MonoBehaviour {

	// Use this for initialization
	void Start () 
	
	{
		// Shows the text saved under "Message" when this object starts.
		GetComponent<GUIText>().text = PlayerPrefs.GetString ("Message");
	
	}
	
	// Update is called once per frame
	void Update () {
	
	
	}
}
