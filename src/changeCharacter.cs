/*
 * Picks the renderer's material at start from the PlayerPrefs integer stored under Palyer, mapping
 * 1 to 5 onto the five assigned materials.
 */
using UnityEngine;

public class changeCharacter : MonoBehaviour {
	
	public Material textureBlue;
	public Material textureRed;
	public Material textureGray;
	public Material textureGreen;
	public Material textureyellow;
	// Use this for initialization
	void Start () {
	
	// Any other value, including 0 for a missing key, leaves the material set in the scene.
	if (PlayerPrefs.GetInt("Palyer")==1)
		{
		GetComponent<Renderer>().material = textureBlue;
		}
		
		if (PlayerPrefs.GetInt("Palyer")==2)
		{
		GetComponent<Renderer>().material = textureRed;
		}
		
		if (PlayerPrefs.GetInt("Palyer")==3)
		{
		GetComponent<Renderer>().material = textureGray;
		}
		
		if (PlayerPrefs.GetInt("Palyer")==4)
		{
		GetComponent<Renderer>().material = textureGreen;
		}
		
		if (PlayerPrefs.GetInt("Palyer")==5)
		{
		GetComponent<Renderer>().material = textureyellow;
		}
	
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
