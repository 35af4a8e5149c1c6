/*
 * Every frame shows one of seven scene objects picked by the saved "ba2" value: 0, or no saved
 * value, shows theNPC, 1 shows theNPC1 and 2 shows theNPC2, hiding the rest.
 */
using UnityEngine;

public class lodba2 : MonoBehaviour {
	
	public GameObject theNPC;
	public GameObject theNPC1;
	public GameObject theNPC2;
	public GameObject theNPC3;
	public GameObject theNPC4;
	public GameObject theNPC5;
	public GameObject theNPC6;

	/// <summary>
	/// Any other value matches no branch, so the objects keep their last state; theNPC3 to theNPC6
	/// are only ever hidden.
	/// </summary>
	void Update () {

		if(PlayerPrefs.GetInt ("ba2", 0) == 0) 
		{
			theNPC.SetActive(true);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		if(PlayerPrefs.GetInt ("ba2", 0) == 1)
		{
			theNPC1.SetActive(true);
			theNPC.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		if(PlayerPrefs.GetInt ("ba2", 0) == 2)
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
