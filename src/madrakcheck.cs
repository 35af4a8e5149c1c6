/*
 * check1 and check2 each play one Animator state on theNPC, chosen from the saved "madrak1" or
 * "madrak2". A missing key reads as 1 and plays truee or truee2; any other value plays the
 * matching false state.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class madrakcheck : MonoBehaviour
{
	
    public GameObject theNPC;

	public string truee;
	public string falsee;
	
	public string truee2;
	public string falsee2;

    public void check1()
    {
		if(PlayerPrefs.GetInt("madrak1", 1) == 1){
			theNPC.GetComponent<Animator>().Play(truee);
		} else{
			theNPC.GetComponent<Animator>().Play(falsee);
			}
    }
	
	    public void check2()
    {
		if(PlayerPrefs.GetInt("madrak2", 1) == 1){
			theNPC.GetComponent<Animator>().Play(truee2);
		} else{
			theNPC.GetComponent<Animator>().Play(falsee2);
			}
    }
}
