/*
 * Every frame, saves a choice under the "batmansaver" key in PlayerPrefs from two level flags,
 * then reads that key back to show one of seven objects and hide the rest. Because the write comes
 * before the read, a flag set in the Inspector or by other code shows on screen the same frame,
 * and the value stays in PlayerPrefs for later runs.
 */
using UnityEngine;

public class savebatman : MonoBehaviour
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

    // Update is called once per frame
    void Update()
    {
        if (level1 == true)
        {
            PlayerPrefs.SetInt("batmansaver", 0);
        }

        // Runs after the level1 check, so with both flags set the stored value is 1.
        if (level2 == true)
        {
            PlayerPrefs.SetInt("batmansaver", 1);
        }

        // A missing key reads as 0 here, showing theNPC and hiding the rest.
        if (PlayerPrefs.GetInt("batmansaver", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        // A saved 1 shows theNPC1. Other stored values change nothing.
        if (PlayerPrefs.GetInt("batmansaver", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
    }
}
