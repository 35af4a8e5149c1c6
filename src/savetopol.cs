/*
 * Stores a two-state value under the PlayerPrefs key toppp and shows the object for it. Every
 * frame, level1 writes 0 and level2 writes 1, and level2 wins if both are set. The value then
 * shows theNPC for 0 or theNPC1 for 1 and hides the rest. A stored value other than 0 or 1 changes
 * nothing on screen.
 */
using UnityEngine;

public class savetopol : MonoBehaviour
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
            PlayerPrefs.SetInt("toppp", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("toppp", 1);
        }



        // These checks are not else-if, but each reads a missing key as 0, so theNPC is
        // shown.
        if (PlayerPrefs.GetInt("toppp", 0) == 0)
        {

            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }

        if (PlayerPrefs.GetInt("toppp", 0) == 1)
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
