/*
 * Stores a two-state choice under the PlayerPrefs key offer2 and shows the matching object. Each
 * frame, level1 writes 0 and level2 writes 1, with level2 winning when both are set. The stored
 * value then shows theNPC for 0 or theNPC1 for 1 and hides the other six references, which must
 * all be assigned. Any other stored value matches neither block, so the objects keep their current
 * active state.
 */
using UnityEngine;

public class saveoffer2 : MonoBehaviour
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
            PlayerPrefs.SetInt("offer2", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("offer2", 1);
        }



        // These checks are not else-if, but each reads a missing key as 0, so theNPC is
        // shown.
        if (PlayerPrefs.GetInt("offer2", 0) == 0)
        {

            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }

        // A missing key reads 0 here, so it does not count as state 1.
        if (PlayerPrefs.GetInt("offer2", 0) == 1)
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
