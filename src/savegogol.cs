/*
 * Saves a stage index under the PlayerPrefs key "gogoll" and, each frame, shows the single
 * matching object among theNPC to theNPC5 while hiding the others. The flags level1 to level5
 * write 0 to 4 before anything is read, so a new value is displayed in the same frame.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class savegogol : MonoBehaviour
{
	/// <summary>
	/// Only level1 to level5 are read. Each stores its number minus one.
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
    /// theNPC6 is never switched on here. The stored values 0 to 5 map to theNPC to theNPC5.
    /// </summary>
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;
	
	/// <summary>
	/// Every check is its own if, so the last true flag overwrites the others. For example, level2
	/// and level5 both on store 1 and then 4, which shows theNPC4. A flag left on rewrites the key
	/// every frame, and the stored value persists across sessions through PlayerPrefs.
	/// </summary>
	void Update(){
		if(level1){
			PlayerPrefs.SetInt("gogoll", 0);
		}
		if(level2){
			PlayerPrefs.SetInt("gogoll", 1);
		}
		
		if(level3){
			PlayerPrefs.SetInt("gogoll", 2);
		}
		
		if(level4){
			PlayerPrefs.SetInt("gogoll", 3);
		}
		
		if(level5){
			PlayerPrefs.SetInt("gogoll", 4);
		}
		
		// Each GetInt defaults to 0, so an unsaved key shows theNPC. A value outside 0 to 5
		// leaves the objects as they were.
		if(PlayerPrefs.GetInt("gogoll", 0) == 0){
			this.theNPC.SetActive(true);
			this.theNPC1.SetActive(false);
			this.theNPC2.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("gogoll", 0) == 1){
			this.theNPC1.SetActive(true);
			this.theNPC.SetActive(false);
			this.theNPC2.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("gogoll", 0) == 2){
			this.theNPC2.SetActive(true);
			this.theNPC.SetActive(false);
			this.theNPC1.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("gogoll", 0) == 3){
			this.theNPC3.SetActive(true);  
			this.theNPC.SetActive(false);  
			this.theNPC2.SetActive(false);               
			this.theNPC1.SetActive(false);
			this.theNPC4.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("gogoll", 0) == 4){
			this.theNPC4.SetActive(true);  
			this.theNPC.SetActive(false);  
			this.theNPC1.SetActive(false);               
			this.theNPC2.SetActive(false);
			this.theNPC3.SetActive(false);
			this.theNPC5.SetActive(false);
			this.theNPC6.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("gogoll", 0) == 5){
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
