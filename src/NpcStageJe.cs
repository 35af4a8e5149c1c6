/*
 * Each frame reads the saved integer under key "je" and keeps exactly one of the NPC objects
 * visible for values 0 through 4: value 0 shows theNPC, value n shows theNPCn. Because it polls
 * PlayerPrefs in Update, a change written by other code shows up on the next frame without any
 * call. NewGame loads the scene named in level1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class NpcStageJe : MonoBehaviour
{
    public string level1;
    public string level2;
    public string level3;
    public string level4;
    public string level5;
    public string level6;
    public string level7;
    public string level8;
    public string level9;
    public string level10;
    /// <summary>
    /// Objects set in the Inspector; every handled value calls SetActive on all seven, so each must
    /// be assigned.
    /// </summary>
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;

    public void NewGame()
    {
        SceneManager.LoadScene(level1);
    }
    private void Update()
    {
        // A missing key reads as 0, so the first object is shown when nothing has been saved yet.
        if (PlayerPrefs.GetInt("je", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("je", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("je", 0) == 2)
        {
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(true);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("je", 0) == 3)
        {
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(true);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        // Value 4 is the highest handled; theNPC5 and theNPC6 are only ever hidden here, and
        // values above 4 leave the objects as they were.
        if (PlayerPrefs.GetInt("je", 0) == 4)
        {
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(true);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
    }
}
