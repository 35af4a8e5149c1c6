/*
 * Each frame, maps level1, level2 and level3 to the values 0, 1 and 2 stored under the PlayerPrefs
 * key "tava", then reads the value back. The object with the matching suffix (theNPC, theNPC1 or
 * theNPC2) becomes the only active one of the seven. The stored value persists between runs, so
 * with all flags off the last chosen object is still shown.
 */
using UnityEngine;

public class savetav : MonoBehaviour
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

    void Update()
    {

        // The checks run in order without else, so the highest set flag wins: level1 and level3
        // together store 2.
        if (level1)
        {
            PlayerPrefs.SetInt("tava", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("tava", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("tava", 2);
        }


        // GetInt returns 0 for a never-written key, so theNPC is the starting choice; values
        // outside 0 to 2 match no branch and change nothing.
        if (PlayerPrefs.GetInt("tava", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        if (PlayerPrefs.GetInt("tava", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("tava", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
    }
}
