/*
 * Each frame, copies the level1 or level2 flag into the PlayerPrefs key "story3" as 0 or 1, the
 * level2 write coming last and winning when both are set. It then activates theNPC for 0 or
 * theNPC1 for 1 and deactivates the other six objects.
 */
using UnityEngine;

public class savestorythree : MonoBehaviour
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

        if (level1)
        {
            PlayerPrefs.SetInt("story3", 0);
        }
        if (level2)
        {
            PlayerPrefs.SetInt("story3", 1);
        }


        // GetInt defaults to 0 for an unset key; values other than 0 and 1 match neither branch
        // and change nothing.
        if (PlayerPrefs.GetInt("story3", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        if (PlayerPrefs.GetInt("story3", 0) == 1)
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
