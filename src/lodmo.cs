/*
 * Each frame reads the saved integer under key "mo" and shows at most one of seven NPC objects.
 * Values 0 through 6 select theNPC through theNPC6 with the other six hidden; values 7, 8 and 9
 * hide all seven; anything else leaves them as they are. NewGame loads the scene named in level1
 * and exitGame quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class lodmo : MonoBehaviour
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

    /// <summary>
    /// Ignores the saved "mo" value and always starts from the level1 scene.
    /// </summary>
    public void NewGame()
    {
        SceneManager.LoadScene(level1);
    }
    private void Update()
    {
        // Each branch calls GetInt again; nothing here writes the key during Update, so at most
        // one branch runs per frame. A missing key reads as 0, showing theNPC.
        if (PlayerPrefs.GetInt("mo", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("mo", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("mo", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("mo", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("mo", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }
        // Example: a saved 5 reaches this branch, shows theNPC5 and hides the other six, including
        // theNPC6.
        if (PlayerPrefs.GetInt("mo", 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC4.SetActive(false);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("mo", 0) == 6)
        {
            theNPC6.SetActive(true);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);

        }
        // Values 7 to 9 hide every object, leaving none of the seven visible while the value stays
        // there.
        if (PlayerPrefs.GetInt("mo", 0) == 7)
        {
            theNPC2.SetActive(false);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
            theNPC5.SetActive(false);


        }
        if (PlayerPrefs.GetInt("mo", 0) == 8)
        {
            theNPC2.SetActive(false);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
            theNPC5.SetActive(false);


        }
        if (PlayerPrefs.GetInt("mo", 0) == 9)
        {
            theNPC2.SetActive(false);
            theNPC1.SetActive(false);
            theNPC.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
            theNPC5.SetActive(false);


        }
    }
    public void exitGame()
    {
        // Application.Quit has no effect in the Unity editor; in a build it closes the player.
        Application.Quit();
    }
}
