/*
 * Stores 0 or 1 under the PlayerPrefs key "eynakki" from level1 and level2. Each frame it shows
 * theNPC for 0 or theNPC1 for 1 and turns the rest off. theNPC2 to theNPC6 are only ever switched
 * off.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class saveeynaki : MonoBehaviour
{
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
	/// If both flags are on, level2's write comes last, so the key holds 1 and theNPC1 shows. A
	/// flag left on rewrites the key every frame.
	/// </summary>
	void Update(){
		if(level1){
			PlayerPrefs.SetInt("eynakki", 0);
		}
		if(level2){
			PlayerPrefs.SetInt("eynakki", 1);
		}
		
		
		// Each default is 0, so an unsaved key runs only the first block and leaves theNPC
		// shown. Values other than 0 or 1 change nothing.
		if(PlayerPrefs.GetInt("eynakki", 0) == 0){
			this.theNPC.SetActive(true);
			this.theNPC1.SetActive(false);
			this.theNPC2.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("eynakki", 0) == 1){
			this.theNPC1.SetActive(true);
			this.theNPC.SetActive(false);
			this.theNPC2.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		

	}
}
