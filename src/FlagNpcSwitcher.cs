/*
 * Picks which one of four NPC objects is shown, based on whether three toggle objects are active,
 * and re-evaluates this every frame in Update. Update runs six nested if-chains over shir,
 * SecondToggle and ThirdToggle, each testing them in a different order. Each chain switches
 * exactly one of StateOneNpc, StateTwoNpc, StateThreeNpc and DefaultNpc on and the other three
 * off. Because every chain writes all four objects, the state left when Update returns is the one
 * chosen by the last chain. Nothing is kept between frames.
 */
using UnityEngine;
using System;
using UnityEngine.UI;


public class FlagNpcSwitcher : MonoBehaviour
{

	/// <summary>
	/// The three toggles are only read, through activeSelf. That reports the object's own active
	/// flag and ignores whether a parent is inactive. All three must be assigned, because every
	/// frame reads them.
	/// </summary>
	public GameObject shir;
	public GameObject SecondToggle;
	public GameObject ThirdToggle;
	
	/// <summary>
	/// After each Update exactly one of these four is left active, and any state set on them
	/// elsewhere is overwritten on the next frame.
	/// </summary>
	public GameObject StateOneNpc;
	public GameObject StateTwoNpc;
	public GameObject StateThreeNpc;
	public GameObject DefaultNpc;

void Start()
{

}

    /// <summary>
    /// An object switched on by an earlier chain and off by a later one still goes through both
    /// changes within this call. Its components therefore receive OnEnable and OnDisable during the
    /// frame.
    /// </summary>
    void Update()
    {
		
		// First chain: shir off gives DefaultNpc, and shir on with SecondToggle off gives
		// StateOneNpc. With shir and SecondToggle on it gives StateTwoNpc, or StateThreeNpc if
		// ThirdToggle is also on.
		if(shir.activeSelf){
			if(SecondToggle.activeSelf){
				if(ThirdToggle.activeSelf){
					StateThreeNpc.SetActive(true);
					StateOneNpc.SetActive(false);
					StateTwoNpc.SetActive(false);
					DefaultNpc.SetActive(false);
				} else {
					StateTwoNpc.SetActive(true);
					StateOneNpc.SetActive(false);
					DefaultNpc.SetActive(false);
					StateThreeNpc.SetActive(false);
				}
			} else {
				StateOneNpc.SetActive(true);
				DefaultNpc.SetActive(false);
				StateTwoNpc.SetActive(false);
				StateThreeNpc.SetActive(false);
			}
		} else {
			DefaultNpc.SetActive(true);
			StateOneNpc.SetActive(false);
			StateTwoNpc.SetActive(false);
			StateThreeNpc.SetActive(false);
		}
		
		if(SecondToggle.activeSelf){
			if(shir.activeSelf){
				if(ThirdToggle.activeSelf){
					StateThreeNpc.SetActive(true);
					StateOneNpc.SetActive(false);
					StateTwoNpc.SetActive(false);
					DefaultNpc.SetActive(false);
				} else {
					StateTwoNpc.SetActive(true);
					StateOneNpc.SetActive(false);
					DefaultNpc.SetActive(false);
					StateThreeNpc.SetActive(false);
				}
			} else {
				StateOneNpc.SetActive(true);
				DefaultNpc.SetActive(false);
				StateTwoNpc.SetActive(false);
				StateThreeNpc.SetActive(false);
			}
		} else {
			DefaultNpc.SetActive(true);
			StateOneNpc.SetActive(false);
			StateTwoNpc.SetActive(false);
			StateThreeNpc.SetActive(false);
		}
		
		// For SecondToggle and ThirdToggle on with shir off, this chain picks StateTwoNpc, while
		// the first chain picks DefaultNpc for the same input.
		if(SecondToggle.activeSelf){
			if(ThirdToggle.activeSelf){
				if(shir.activeSelf){
					StateThreeNpc.SetActive(true);
					StateOneNpc.SetActive(false);
					StateTwoNpc.SetActive(false);
					DefaultNpc.SetActive(false);
				} else {
					StateTwoNpc.SetActive(true);
					StateOneNpc.SetActive(false);
					DefaultNpc.SetActive(false);
					StateThreeNpc.SetActive(false);
				}
			} else {
				StateOneNpc.SetActive(true);
				DefaultNpc.SetActive(false);
				StateTwoNpc.SetActive(false);
				StateThreeNpc.SetActive(false);
			}
		} else {
			DefaultNpc.SetActive(true);
			StateOneNpc.SetActive(false);
			StateTwoNpc.SetActive(false);
			StateThreeNpc.SetActive(false);
		}
		
		if(ThirdToggle.activeSelf){
			if(SecondToggle.activeSelf){
				if(shir.activeSelf){
					StateThreeNpc.SetActive(true);
					StateOneNpc.SetActive(false);
					StateTwoNpc.SetActive(false);
					DefaultNpc.SetActive(false);
				} else {
					StateTwoNpc.SetActive(true);
					StateOneNpc.SetActive(false);
					DefaultNpc.SetActive(false);
					StateThreeNpc.SetActive(false);
				}
			} else {
				StateOneNpc.SetActive(true);
				DefaultNpc.SetActive(false);
				StateTwoNpc.SetActive(false);
				StateThreeNpc.SetActive(false);
			}
		} else {
			DefaultNpc.SetActive(true);
			StateOneNpc.SetActive(false);
			StateTwoNpc.SetActive(false);
			StateThreeNpc.SetActive(false);
		}
		
		if(ThirdToggle.activeSelf){
			if(shir.activeSelf){
				if(SecondToggle.activeSelf){
					StateThreeNpc.SetActive(true);
					StateOneNpc.SetActive(false);
					StateTwoNpc.SetActive(false);
					DefaultNpc.SetActive(false);
				} else {
					StateTwoNpc.SetActive(true);
					StateOneNpc.SetActive(false);
					DefaultNpc.SetActive(false);
					StateThreeNpc.SetActive(false);
				}
			} else {
				StateOneNpc.SetActive(true);
				DefaultNpc.SetActive(false);
				StateTwoNpc.SetActive(false);
				StateThreeNpc.SetActive(false);
			}
		} else {
			DefaultNpc.SetActive(true);
			StateOneNpc.SetActive(false);
			StateTwoNpc.SetActive(false);
			StateThreeNpc.SetActive(false);
		}
		
		
		// This final chain's choice is the one that stays. shir off gives DefaultNpc, shir on with
		// ThirdToggle off gives StateOneNpc, shir and ThirdToggle on give StateTwoNpc, and all
		// three on give StateThreeNpc. For example, shir and SecondToggle on with ThirdToggle off
		// ends as StateOneNpc, though the first chain chose StateTwoNpc.
		if(shir.activeSelf){
			if(ThirdToggle.activeSelf){
				if(SecondToggle.activeSelf){
					StateThreeNpc.SetActive(true);
					StateOneNpc.SetActive(false);
					StateTwoNpc.SetActive(false);
					DefaultNpc.SetActive(false);
				} else {
					StateTwoNpc.SetActive(true);
					StateOneNpc.SetActive(false);
					DefaultNpc.SetActive(false);
					StateThreeNpc.SetActive(false);
				}
			} else {
				StateOneNpc.SetActive(true);
				DefaultNpc.SetActive(false);
				StateTwoNpc.SetActive(false);
				StateThreeNpc.SetActive(false);
			}
		} else {
			DefaultNpc.SetActive(true);
			StateOneNpc.SetActive(false);
			StateTwoNpc.SetActive(false);
			StateThreeNpc.SetActive(false);
		}
    }
}
