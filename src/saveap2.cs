/*
 * Stores a two-state choice under the ap2sav key. Every frame it makes theNPC visible for 0 or
 * theNPC1 visible for 1 and switches off the other six objects.
 */
using UnityEngine;

public class saveap2 : MonoBehaviour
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

        // level2 is checked after level1, so when both are true the value written is 1. A flag
        // left true rewrites the key on each frame.
        if (level1 == true)
        {
            PlayerPrefs.SetInt("ap2sav", 0);
        }

        if (level2 == true)
        {
            PlayerPrefs.SetInt("ap2sav", 1);
        }





        // Each read falls back to 0, so with the key absent only the first block runs and
        // theNPC is left active.
        if (PlayerPrefs.GetInt("ap2sav", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // Any other stored value runs neither block, and theNPC2 to theNPC6 are only ever switched
        // off here.
        if (PlayerPrefs.GetInt("ap2sav", 0) == 1)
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
