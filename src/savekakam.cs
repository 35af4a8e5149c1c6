/*
 * Saves a two-state choice in the kakamoh key. Every frame it makes theNPC active for 0 or theNPC1
 * active for 1 and switches off the six others.
 */
using UnityEngine;

public class savekakam : MonoBehaviour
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

        // The writes come before the reads, so setting a flag changes what is shown in the same
        // frame. When both flags are true, level2's value of 1 is the one left.
        if (level1 == true)
        {
            PlayerPrefs.SetInt("kakamoh", 0);
        }

        if (level2 == true)
        {
            PlayerPrefs.SetInt("kakamoh", 1);
        }




        // Each read falls back to 0, so with the key absent only the first block runs and
        // theNPC is left active.
        if (PlayerPrefs.GetInt("kakamoh", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // Values other than 0 or 1 skip both blocks and leave every object untouched.
        if (PlayerPrefs.GetInt("kakamoh", 0) == 1)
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
