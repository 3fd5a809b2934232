/*
 * Level-select menu driven by UI callbacks: Start hides each level button from 2 to 10 whose
 * PlayerPrefs unlock key reads 0, and the public methods load a scene by name or open a store URI.
 */
using UnityEngine;

public class MenuAction : MonoBehaviour {

	public GameObject Level1Btn;

	public GameObject Level2Btn;
	public GameObject Level3Btn;
	public GameObject Level4Btn;
	public GameObject Level5Btn;

	public GameObject Level6Btn;
	public GameObject Level7Btn;
	public GameObject Level8Btn;

	public GameObject Level9Btn;
	public GameObject Level10Btn;

	// Use this for initialization
	void Start () 
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh install buttons 2 to 10
		// all start hidden; Level1Btn is never checked and keeps its scene state.
		if (PlayerPrefs.GetInt("Level2") == 0)
		{
			Level2Btn.active = false;
		}

		if (PlayerPrefs.GetInt("Level3") == 0)
		{
			Level3Btn.active = false;
		}

		if (PlayerPrefs.GetInt("Level4") == 0)
		{
			Level4Btn.active = false;
		}

		if (PlayerPrefs.GetInt("Level5") == 0)
		{
			Level5Btn.active = false;
		}

		if (PlayerPrefs.GetInt("Level6") == 0)
		{
			Level6Btn.active = false;
		}

		if (PlayerPrefs.GetInt("Level7") == 0)
		{
			Level7Btn.active = false;
		}

		if (PlayerPrefs.GetInt("Level8") == 0)
		{
			Level8Btn.active = false;
		}

		if (PlayerPrefs.GetInt("Level9") == 0)
		{
			Level9Btn.active = false;
		}

		if (PlayerPrefs.GetInt("Level10") == 0)
		{
			Level10Btn.active = false;
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Store () 
	{
			Application.LoadLevel("Store");
	}

	public void Level1()
	{
			// Scenes load by name, so each string must match a scene name in the build exactly,
			// spaces included.
			Application.LoadLevel("Level 1");
	}	

	public void Level2()
	{
			Application.LoadLevel("Level 2");
	}

  public void Level3()
	{
			Application.LoadLevel("Level 3");
	}

 public void Level4()
	{
			Application.LoadLevel("Level 4");
	}

 public void Level5()
	{
			Application.LoadLevel("Level 5");
	}

 public void Level6()
	{
			Application.LoadLevel("Level 6");
	}

 public void Level7()
	{
			Application.LoadLevel("Level 7");
	}

 public void Level8()
	{
			Application.LoadLevel("Level 8");
	}

 public void Level9()
	{
			Application.LoadLevel("Level 9");
	}

 public void Level10()
	{
			Application.LoadLevel("Level 10");
	}



public void AgentGo () {
		
		// Passes the market URI to the operating system, which chooses the app that opens it.
		Application.OpenURL("market://details?id=com.quamevan.agentgo");
		
		}
		
}
