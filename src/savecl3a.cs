/*
 * Keeps one saved choice between two characters in step with scene objects. Each frame, Update
 * writes 0 or 1 to the "cl3lsa" preference from the level1 and level2 flags, then reads it back
 * and turns on theNPC for 0 or theNPC1 for 1, turning the other six objects off.
 */
using UnityEngine;
using UnityEngine.SceneManagement;



public class savecl3a : MonoBehaviour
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
    /// <summary>
    /// All seven objects must be assigned, since a saved 0 or 1 calls SetActive on each of them.
    /// </summary>
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;



    void Update()
    {

        if (level1 == true)
        {
            PlayerPrefs.SetInt("cl3lsa", 0);
        }
        // Checked after level1, so with both flags set the saved value ends as 1.
        if (level2 == true)
        {
            PlayerPrefs.SetInt("cl3lsa", 1);
        }

        // With no saved key this reads 0, so theNPC is shown.
        if (PlayerPrefs.GetInt("cl3lsa") == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);


        }
        // Any saved value other than 0 or 1 leaves every character as it was.
        if (PlayerPrefs.GetInt("cl3lsa", 0) == 1)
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
