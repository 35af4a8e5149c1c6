/*
 * Stores a level index under the PlayerPrefs key "hamms" from Inspector flags. Every frame it
 * reads the index back and shows the one matching object among theNPC to theNPC5. The write comes
 * first in Update, so a flag turned on this frame is shown on the same frame. saveham writes the
 * same key with the same values.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class lodhom : MonoBehaviour
{
	/// <summary>
	/// Of these nine flags, only level1 to level5 are read, and each stores a value one below its
	/// own number.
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
	
    /// <summary>
    /// theNPC6 is only ever switched off here.
    /// </summary>
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;
	
	void Update(){
	
		// The checks are separate ifs, so when several flags are on, the last one wins. For
		// example, level2 and level4 both on store 1 and then 3, leaving theNPC3 shown. The write
		// repeats every frame while a flag stays on.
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
		
		// Each GetInt defaults to 0, so when "hamms" has never been saved the first block
		// shows theNPC. A saved value outside 0 to 5 matches no block, and the objects keep their
		// previous state.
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
