/*
 * Each frame, turns level1, level2 or level3 into 0, 1 or 2 under the PlayerPrefs key "tablos",
 * then reads the value back. Only the object with the matching suffix (theNPC, theNPC1 or theNPC2)
 * stays active among the seven. Because the value persists, the last chosen object is shown again
 * on the next run even with every flag off.
 */
using UnityEngine;

public class tablosaver : MonoBehaviour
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

        // There is no else, so later checks overwrite earlier ones: with level2 and level3 both
        // set, 2 is stored and theNPC2 is shown.
        if (level1)
        {
            PlayerPrefs.SetInt("tablos", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("tablos", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("tablos", 2);
        }


        // A missing key reads as 0, so theNPC shows first; values outside 0 to 2 match no branch
        // and leave every object untouched.
        if (PlayerPrefs.GetInt("tablos", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        if (PlayerPrefs.GetInt("tablos", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("tablos", 0) == 2)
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
