/*
 * Keeps a two-state choice under the estekhh key. Each frame it shows theNPC for 0 or theNPC1 for
 * 1, with the other six objects hidden.
 */
using UnityEngine;

public class saveeste : MonoBehaviour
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

        // The flags are read every frame. Setting level1 or level2 true pins the key to 0 or 1,
        // and level2 takes priority because it is the later write.
        if (level1 == true)
        {
            PlayerPrefs.SetInt("estekhh", 0);
        }

        if (level2 == true)
        {
            PlayerPrefs.SetInt("estekhh", 1);
        }




        // Each read falls back to 0, so with no stored value only the first block matches
        // and theNPC is shown.
        if (PlayerPrefs.GetInt("estekhh", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // Any other stored value matches neither block. theNPC2 through theNPC6 are only switched
        // off here.
        if (PlayerPrefs.GetInt("estekhh", 0) == 1)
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
