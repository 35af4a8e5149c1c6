/*
 * Each frame, optionally saves a stage from 0 to 3 under the PlayerPrefs key "kidmanag" from four
 * inspector flags. It then reads the stage back and activates exactly one of theNPC through
 * theNPC3, hiding the other six objects. The saved value persists between sessions, so the shown
 * object is restored on the next run even with no flag set.
 */
using UnityEngine;

public class kidman : MonoBehaviour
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

    private void Update()
    {
        if (level1)
        {
            PlayerPrefs.SetInt("kidmanag", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("kidmanag", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("kidmanag", 2);
        }
        // The writes run in order, so when several flags are checked the highest one wins; level1
        // and level4 together save 3.
        if (level4)
        {
            PlayerPrefs.SetInt("kidmanag", 3);
        }

        // Each check defaults to 0, so with no saved key only the first passes and theNPC is
        // active. A saved value passes only its own block, so a saved 2 shows theNPC2.
        if (PlayerPrefs.GetInt("kidmanag", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);

            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("kidmanag", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);

            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("kidmanag", 0) == 2)
        {
            theNPC1.SetActive(false);
            theNPC.SetActive(false);

            theNPC2.SetActive(true);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        // theNPC4 to theNPC6 are only ever hidden here. A saved value outside 0 to 3 passes no
        // block and leaves every object as it was.
        if (PlayerPrefs.GetInt("kidmanag", 0) == 3)
        {
            theNPC1.SetActive(false);
            theNPC.SetActive(false);

            theNPC2.SetActive(false);
            theNPC3.SetActive(true);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

    }
}
