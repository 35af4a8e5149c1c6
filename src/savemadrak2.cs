/*
 * Stores 0, 1 or 2 under the PlayerPrefs key "madrak2" from level1 to level3, and each frame shows
 * theNPC, theNPC1 or theNPC2 to match. madrakcheck.check2 reads the same key but treats a missing
 * key as 1. So before any write, this component shows theNPC while check2 plays its true state.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class savemadrak2 : MonoBehaviour
{
	
	/// <summary>
	/// Only level1 to level3 are read, storing 0 to 2.
	/// </summary>
	public bool level1;
	public bool level2;
	public bool level3;
	public bool level4;
	public bool level5;
	
	public bool level6;
	public bool level7;
	public bool level8;
	public bool level9;
	
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;
	
	/// <summary>
	/// The flags are applied in order, so level2 and level3 both on store 2 and theNPC2 shows.
	/// While any flag is on, the key is rewritten every frame.
	/// </summary>
	void Update(){
		if(level1){
			PlayerPrefs.SetInt("madrak2", 0);
		}
		if(level2){
			PlayerPrefs.SetInt("madrak2", 1);
		}
		
		if(level3){
			PlayerPrefs.SetInt("madrak2", 2);
		}
		

		// Each GetInt defaults to 0, so an unsaved key shows theNPC. Values above 2 leave the
		// objects unchanged.
		if(PlayerPrefs.GetInt("madrak2", 0) == 0){
			this.theNPC.SetActive(true);
			this.theNPC1.SetActive(false);
			this.theNPC2.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("madrak2", 0) == 1){
			this.theNPC1.SetActive(true);
			this.theNPC.SetActive(false);
			this.theNPC2.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("madrak2", 0) == 2){
			this.theNPC1.SetActive(false);
			this.theNPC.SetActive(false);
			this.theNPC2.SetActive(true);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		

	}
}
