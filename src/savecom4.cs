/*
 * Each frame, optionally saves a stage from 0 to 2 under the PlayerPrefs key "com4sadsasa" from
 * three inspector flags. It then reads the saved stage and shows theNPC, theNPC1 or theNPC2 to
 * match, hiding the other six objects. Because the stage is kept in PlayerPrefs, the shown object
 * is restored on later runs.
 */
using UnityEngine;

public class savecom4 : MonoBehaviour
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
            PlayerPrefs.SetInt("com4sadsasa", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("com4sadsasa", 1);
        }
        if (level3)
        {
            // Written last, level3 overrides the other flags, so level2 and level3 together save
            // 2.
            PlayerPrefs.SetInt("com4sadsasa", 2);
        }

        // Each check defaults to 0, so with no saved key only the first passes and theNPC stays
        // active. A saved 1 passes only the middle block.
        if (PlayerPrefs.GetInt("com4sadsasa", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);

            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("com4sadsasa", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);

            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        // theNPC3 to theNPC6 are only ever hidden. A saved value outside 0 to 2 matches no block
        // and leaves all objects unchanged.
        if (PlayerPrefs.GetInt("com4sadsasa", 0) == 2)
        {
            theNPC1.SetActive(false);
            theNPC.SetActive(false);

            theNPC2.SetActive(true);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

    }
}
