/*
 * Shows one of seven scene objects according to the saved "is" value, checked every frame, and
 * offers NewGame to load the scene named in level1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class lodis : MonoBehaviour 
{

	public string level1;
	public string level2;
	public string level3;
	public string level4;
	public string level5;
	public string level6;
	public string level7;
	public string level8;
	public string level9;
	public string level10;

	public GameObject theNPC;
	public GameObject theNPC1;
	public GameObject theNPC2;
	public GameObject theNPC3;
	public GameObject theNPC4;
	public GameObject theNPC5;
	public GameObject theNPC6;
	
	/// <summary>
	/// Loads by name, so level1 must match a scene added to the build.
	/// </summary>
	public void NewGame()
	{
		SceneManager.LoadScene(level1);
	}
	
	void Update () {
		
		// 0, also returned when nothing is saved, shows theNPC, 1 shows theNPC1 and 2 shows
		// theNPC2; other values leave the objects as they were, and theNPC3 to theNPC6 are only
		// ever hidden.
		if(PlayerPrefs.GetInt ("is", 0) == 0) 
		{
			theNPC.SetActive(true);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		if(PlayerPrefs.GetInt ("is", 0) == 1)
		{
			theNPC1.SetActive(true);
			theNPC.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		if(PlayerPrefs.GetInt ("is", 0) == 2)
		{
			theNPC1.SetActive(false);
			theNPC.SetActive(false);
			theNPC2.SetActive(true);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
	}
}
