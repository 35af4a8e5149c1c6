/*
 * Holds placeholder handlers that only print a fixed message; their signatures fit a no-argument
 * UnityEvent and the string-taking onPurchaseFailed.
 */
using UnityEngine;

/// <summary>
/// Sample event manager.
/// </summary>
public class SampleEventManager : MonoBehaviour {


    void Start()
    {
    }

    public void purchas300coin()
    {
        print("inja mitoonid 300 seke ezafe konid");
    }
    
    public void purchas600coin()
    {
        print("inja mitoonid 600 seke ezafe konid");
    }

    public void PurchaseFaild(string error)
    {
        print("inja mitoonid be karbar begid pardakht anjam nashod");
    }

}
