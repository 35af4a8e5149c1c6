/*
 * Each frame, stores 0 to 3 under the PlayerPrefs key "ham" from level1 to level4, with the last
 * true flag winning. Nothing is read or shown here.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class savehamb : MonoBehaviour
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


	void Update(){
		if(level1){
			PlayerPrefs.SetInt("ham", 0);
		}
		if(level2){
			PlayerPrefs.SetInt("ham", 1);
		}
		
		if(level3){
			PlayerPrefs.SetInt("ham", 2);
		}
		
		if(level4){
			PlayerPrefs.SetInt("ham", 3);
		}
		
	}
}
