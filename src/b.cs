using UnityEngine;

public class b : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void AgentGo () {
		
		Application.OpenURL("market://details?id=com.quamevan.agentgo");
		
		}
}
