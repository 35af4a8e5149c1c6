/*
 * Shows a growing set of objects from a count saved under the PlayerPrefs key "marr". A value of n
 * turns theNPC through theNPCn on and the rest off, and this is rechecked every frame. The flags
 * level1 to level5 write 0 to 4 before the reads, so a change shows on the same frame.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class savemar : MonoBehaviour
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
    /// Here the objects add up rather than replace one another, so value 3 leaves four of them on.
    /// theNPC6 is only ever switched off, so at most six are active.
    /// </summary>
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;


	/// <summary>
	/// With several flags on, the last one's value stays. For example, level2 and level4 store 1
	/// and then 3, leaving theNPC to theNPC3 active and theNPC4 to theNPC6 off.
	/// </summary>
	void Update(){
		if(level1){
			PlayerPrefs.SetInt("marr", 0);
		}
		if(level2){
			PlayerPrefs.SetInt("marr", 1);
		}
		
		if(level3){
			PlayerPrefs.SetInt("marr", 2);
		}
		
		if(level4){
			PlayerPrefs.SetInt("marr", 3);
		}
		
		if(level5){
			PlayerPrefs.SetInt("marr", 4);
		}
		
		// Each GetInt defaults to 0, so an unsaved "marr" shows theNPC alone. A value above
		// 5 leaves the objects as they were.
		if(PlayerPrefs.GetInt("marr", 0) == 0){
			this.theNPC.SetActive(true);
			this.theNPC1.SetActive(false);
			this.theNPC2.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("marr", 0) == 1){
			this.theNPC.SetActive(true);
			this.theNPC1.SetActive(true);
			this.theNPC2.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("marr", 0) == 2){
			this.theNPC.SetActive(true);
			this.theNPC1.SetActive(true);
			this.theNPC2.SetActive(true);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("marr", 0) == 3){
			this.theNPC.SetActive(true);
			this.theNPC1.SetActive(true);
			this.theNPC2.SetActive(true);  
			this.theNPC3.SetActive(true); 
			this.theNPC4.SetActive(false); 
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("marr", 0) == 4){
			this.theNPC.SetActive(true);
			this.theNPC1.SetActive(true);
			this.theNPC2.SetActive(true); 
			this.theNPC3.SetActive(true); 
			this.theNPC4.SetActive(true);  
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		// No flag here writes value 5; when it is stored, every object except theNPC6 is switched
		// on.
		if(PlayerPrefs.GetInt("marr", 0) == 5){
			this.theNPC.SetActive(true);
			this.theNPC1.SetActive(true);
			this.theNPC2.SetActive(true); 
			this.theNPC3.SetActive(true); 
			this.theNPC4.SetActive(true); 
			this.theNPC5.SetActive(true); 
			this.theNPC6.SetActive(false);
		}
		

	}
}
