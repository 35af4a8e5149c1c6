/*
 * Stores a stage under the PlayerPrefs key passg and shows one of three objects for it. Every
 * frame, level1 to level3 write 0 to 2. The stored value then activates theNPC, theNPC1 or theNPC2
 * and deactivates the remaining six references, all of which must be assigned. A stored value
 * outside 0 to 2 matches no block, so every object keeps the active state it already had.
 */
using UnityEngine;

public class savepass : MonoBehaviour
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
        // Later flags overwrite earlier ones in the same frame, so level2 and level3 both true
        // store 2.
        if (level1)
        {
            PlayerPrefs.SetInt("passg", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("passg", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("passg", 2);
        }



        // The three checks run one after another without else. Each reads a missing key as 0,
        // so theNPC is shown.
        if (PlayerPrefs.GetInt("passg", 0) == 0)
        {

            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }

        if (PlayerPrefs.GetInt("passg", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        // Runs last, so it decides the result when several blocks match.
        if (PlayerPrefs.GetInt("passg", 0) == 2)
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
