/*
 * Writes a level index under the PlayerPrefs key "hamms" from level1 to level5 every frame, but
 * shows the matching object among theNPC to theNPC5 only once, in Start. Start runs before the
 * first Update, so the objects reflect whatever was saved before this component's flags write
 * anything.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class saveham : MonoBehaviour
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
	
    /// <summary>
    /// Only theNPC to theNPC5 can be shown, and theNPC6 is only switched off.
    /// </summary>
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;


	/// <summary>
	/// For example, suppose the saved "hamms" is 0 and level3 is on. Start shows theNPC, then
	/// Update stores 2, and theNPC2 appears only when a Start reads the key again, or at once
	/// through lodhom, which reads the key every frame.
	/// </summary>
	void Update(){
		// When several flags are on, each if overwrites the one before, so the last true flag
		// wins. For example, level1 and level5 store 4.
		if(level1){
			PlayerPrefs.SetInt("hamms", 0);
		}
		if(level2){
			PlayerPrefs.SetInt("hamms", 1);
		}
		
		if(level3){
			PlayerPrefs.SetInt("hamms", 2);
		}
		
		if(level4){
			PlayerPrefs.SetInt("hamms", 3);
		}
		
		if(level5){
			PlayerPrefs.SetInt("hamms", 4);
		}
		
	}
	/// <summary>
	/// Runs once. Each GetInt defaults to 0, so an unsaved "hamms" shows theNPC. The same
	/// key drives lodhom, which refreshes every frame instead.
	/// </summary>
	void Start(){
		if(PlayerPrefs.GetInt("hamms", 0) == 0){
			this.theNPC.SetActive(true);
			this.theNPC1.SetActive(false);
			this.theNPC2.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("hamms", 0) == 1){
			this.theNPC1.SetActive(true);
			this.theNPC.SetActive(false);
			this.theNPC2.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("hamms", 0) == 2){
			this.theNPC2.SetActive(true);
			this.theNPC.SetActive(false);
			this.theNPC1.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("hamms", 0) == 3){
			this.theNPC3.SetActive(true);  
			this.theNPC.SetActive(false);  
			this.theNPC2.SetActive(false);               
			this.theNPC1.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("hamms", 0) == 4){
			this.theNPC4.SetActive(true);  
			this.theNPC.SetActive(false);  
			this.theNPC1.SetActive(false);               
			this.theNPC2.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("hamms", 0) == 5){
			this.theNPC5.SetActive(true);  
			this.theNPC.SetActive(false);  
			this.theNPC1.SetActive(false);               
			this.theNPC2.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		

	}
}
