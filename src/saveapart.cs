/*
 * Persists a three-way choice under the aparttt key. Every frame it activates theNPC, theNPC1 or
 * theNPC2 for stored values 0, 1 or 2 and hides the rest.
 */
using UnityEngine;

public class saveapart : MonoBehaviour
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


        // Later flags override earlier ones: with level1 and level3 both true, the key ends at 2
        // for the frame. Since the flags rewrite the key each frame, keeping one of them set pins
        // the choice.
        if (level1 == true)
        {
            PlayerPrefs.SetInt("aparttt", 0);
        }

        if (level2 == true)
        {
            PlayerPrefs.SetInt("aparttt", 1);
        }

        if (level3 == true)
        {
            PlayerPrefs.SetInt("aparttt", 2);
        }



        // Each read falls back to 0, so with no stored value only the first block matches
        // and theNPC is shown.
        if (PlayerPrefs.GetInt("aparttt", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("aparttt", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        // A stored value above 2 matches no block, so the objects keep whatever active state they
        // already had. theNPC3 to theNPC6 are only ever hidden.
        if (PlayerPrefs.GetInt("aparttt", 0) == 2)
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
